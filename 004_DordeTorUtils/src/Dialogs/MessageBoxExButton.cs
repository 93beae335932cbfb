/*
 * A message-box button identified by its caption alone, with Default and Cancel yielding flagged
 * copies.
 */
namespace DordeTor.Utils.Dialogs
{
	public class MessageBoxExButton
	{
		public string Caption { get; set; }

		public bool IsDefault { get; private set; }

		public bool IsCancel { get; private set; }

		public MessageBoxExButton(string caption)
		{
			Caption = caption;
		}

		/// <summary>
		/// Each access builds a new button rather than flagging this one. The copy still equals the
		/// original because IsDefault and IsCancel take no part in equality.
		/// </summary>
		public MessageBoxExButton Default => new MessageBoxExButton(Caption) { IsDefault = true };
		public MessageBoxExButton Cancel => new MessageBoxExButton(Caption) { IsCancel = true };

		public override bool Equals(object obj)
		{
			var button = obj as MessageBoxExButton;
			if (Equals(button, null))
			{
				return false;
			}

			return Caption.Equals(button.Caption);
		}

		public override int GetHashCode()
		{
			return Caption.GetHashCode();
		}

		public static bool operator ==(MessageBoxExButton button1, MessageBoxExButton button2)
		{
			// Equals here is the static object.Equals, which tests references and nulls without
			// calling this operator, so the null checks cannot recurse.
			if (Equals(button1, null) && Equals(button2, null))
			{
				return true;
			}

			if (Equals(button1, null))
			{
				return false;
			}

			return button1.Equals(button2);
		}

		public static bool operator !=(MessageBoxExButton button1, MessageBoxExButton button2)
		{
			if (Equals(button1, null) && Equals(button2, null))
			{
				return false;
			}

			if (Equals(button1, null))
			{
				return true;
			}

			return !button1.Equals(button2);
		}
	}
}
