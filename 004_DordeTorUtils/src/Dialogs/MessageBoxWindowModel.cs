/*
 * Holds a message box's text, content and up to three buttons, and records which button ended it
 * as Result.
 */
namespace DordeTor.Utils.Dialogs
{
	public class MessageBoxWindowModel
	{
		public MessageBoxExButton Result { get; private set; }

		public MessageBoxExButton Button1 { get; private set; }

		public MessageBoxExButton Button2 { get; private set; }

		public MessageBoxExButton Button3 { get; private set; }

		public string Caption { get; private set; }

		public string Text { get; private set; }

		public MessageBoxType Type { get; private set; }

		public object Content { get; private set; }

		public MessageBoxWindowModel(MessageBoxType type, string caption, string text, object content, MessageBoxExButton button1, MessageBoxExButton button2, MessageBoxExButton button3)
		{
			Caption = caption;
			Text = text;
			Type = type;
			Content = content;
			Button1 = button1;
			Button2 = button2;
			Button3 = button3;
		}

		public void ProcessClick(MessageBoxExButton button)
		{
			Result = button;
		}

		public void ProcessCancel()
		{
			// Button1 is read without a null check, so it must be set. The first of buttons 1, 2
			// and 3 marked IsCancel becomes Result, and with none marked, Result is null.
			if (Button1.IsCancel)
			{
				Result = Button1;
			}
			else if (Button2 != null && Button2.IsCancel)
			{
				Result = Button2;
			}
			else if (Button3 != null && Button3.IsCancel)
			{
				Result = Button3;
			}
			else
			{
				Result = null;
			}
		}
	}
}
