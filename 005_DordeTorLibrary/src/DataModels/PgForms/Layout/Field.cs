/*
 * A form layout field that derives its UI control and answer choices from its value name, modifier
 * and presets. Setting Modifier parses it into FieldModifier, which ControlType, the textbox
 * checks, BooleanValues and GetToggleValForSelectedText all read. Value names that end in digits
 * are treated as indexes: the trailing number selects a preset or a toggle option by position.
 * Each instance builds four localized toggle option sets, each ordered with the value 1 first, 0
 * second and 2 (N/A) third.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.Serialization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    [DataContract]
    public class Field : ValuedItem
    {
        /// <summary>
        /// Position in this array matters because GetToggleValForSelectedText indexes it directly:
        /// index 0 gives 1, index 1 gives 0 and index 2 gives 2.
        /// </summary>
        private ImmutableArray<ToggleValueOptions> PassFailOptions = ImmutableArray.Create(
            new ToggleValueOptions(1, Localization.Resources.ResourceManager.GetString("PgFormBooleanPass")),
            new ToggleValueOptions(0, Localization.Resources.ResourceManager.GetString("PgFormBooleanFail")),
            new ToggleValueOptions(2, Localization.Resources.ResourceManager.GetString("PgFormBooleanNA")));

        private ImmutableArray<ToggleValueOptions> TrueFalseOptions = ImmutableArray.Create(
            new ToggleValueOptions(1, Localization.Resources.ResourceManager.GetString("PgFormBooleanTrue")),
            new ToggleValueOptions(0, Localization.Resources.ResourceManager.GetString("PgFormBooleanFalse")),
            new ToggleValueOptions(2, Localization.Resources.ResourceManager.GetString("PgFormBooleanNA")));

        private ImmutableArray<ToggleValueOptions> YesNoOptions = ImmutableArray.Create(
            new ToggleValueOptions(1, Localization.Resources.ResourceManager.GetString("PgFormBooleanYes")),
            new ToggleValueOptions(0, Localization.Resources.ResourceManager.GetString("PgFormBooleanNo")),
            new ToggleValueOptions(2, Localization.Resources.ResourceManager.GetString("PgFormBooleanNA")));

        private ImmutableArray<ToggleValueOptions> PlusMinusOptions = ImmutableArray.Create(
            new ToggleValueOptions(1, Localization.Resources.ResourceManager.GetString("PgFormBooleanPlus")),
            new ToggleValueOptions(0, Localization.Resources.ResourceManager.GetString("PgFormBooleanMinus")),
            new ToggleValueOptions(2, Localization.Resources.ResourceManager.GetString("PgFormBooleanNA")));

        private string? modifier;

        [DataMember(Name = "modifier")]
        public string? Modifier
        {
            get => modifier;
            set
            {
                modifier = value;
                // Keeps FieldModifier in step with the raw string: null or empty clears it, and a
                // non-empty name that EnumMemberCache cannot match becomes Modifier.Unknown rather
                // than null.
                FieldModifier = !string.IsNullOrEmpty(Modifier)
                    ? EnumMemberCache.GetEnumMemberByNameOrDefault(Modifier, Layout.Modifier.Unknown)
                    : null;
            }
        }

        public Modifier? FieldModifier { get; private set; }

        public ControlType ControlType
        {
            get
            {
                // The value name decides the control; unknown names, including null, fall back to
                // a TextBox.
                switch (ValueName)
                {
                    case GenericArrayValueName:
                        return ControlType.CheckBoxes;
                    case GenericChoiceValueName:
                        // Choice fields render as a dropdown only when the modifier is Dropdown;
                        // with no modifier, or any other one, they are radio buttons.
                        return FieldModifier == Layout.Modifier.Dropdown
                            ? ControlType.ComboBox
                            : ControlType.RadioButtons;
                    case GenericNumberValueName:
                        return ControlType.TextBox;
                    case GenericToggleValueName:
                        return ControlType.RadioButtons;
                    case GenericDateValueName:
                        return ControlType.DatePicker;
                    case GenericTextValueName:
                        // A text field with at least one preset becomes a combo box of those
                        // presets; otherwise it stays a free TextBox.
                        return Presets.EmptyIfNull().Any()
                            ? ControlType.ComboBox
                            : ControlType.TextBox;
                    case GenericSignatureValueName:
                        return ControlType.Svg;
                    default:
                        return ControlType.TextBox;
                }
            }
        }

        /// <summary>
        /// Any modifier, even Unknown, disqualifies the field from being a plain numeric textbox.
        /// </summary>
        public bool IsNumericTextbox => FieldModifier == null && ValueName == GenericNumberValueName;

        public bool IsTextbox => FieldModifier == null && ValueName == GenericTextValueName;

        public ImmutableArray<ToggleValueOptions> BooleanValues()
        {
            switch (FieldModifier)
            {
                case Layout.Modifier.PassFail:
                    return PassFailOptions;
                case Layout.Modifier.TrueFalse:
                    return TrueFalseOptions;
                case Layout.Modifier.PlusMinus:
                    return PlusMinusOptions;
                case Layout.Modifier.YesNo:
                    return YesNoOptions;
            }

            // Modifiers outside the four toggle styles, and a null modifier, log a warning and
            // give an empty set instead of throwing.
            Logger.LogWarning($"Unable to derive ToggleValueOptions for FieldModifier: {FieldModifier}");
            return ImmutableArray<ToggleValueOptions>.Empty;
        }

        public Preset? GetPresetFromDynamicValueName(string dyanmicValueName)
        {
            var index = GetIndexFromValueName(dyanmicValueName);
            // The trailing number indexes Presets directly, e.g. "text_val2" returns Presets[2]; a
            // name without trailing digits returns null.
            return index == null ? null : Presets![index.Value];
        }

        public int? GetIndexFromValueName(string dyanmicValueName)
        {
            // Collects the run of digits at the end of the name, e.g. "choice_val12" gives "12"
            // and then 12, while "choice_val" gives an empty run and null; a run too long for
            // Int32 makes Convert.ToInt32 throw.
            var trailingDigits = string.Concat(dyanmicValueName.ToArray().Reverse().TakeWhile(char.IsNumber).Reverse());
            return string.IsNullOrEmpty(trailingDigits) ? null : Convert.ToInt32(trailingDigits);
        }

        public double? GetToggleValForSelectedText(string indexBasedValueName)
        {
            var index = GetIndexFromValueName(indexBasedValueName);
            if (index == null)
            {
                return null;
            }

            // Maps the selected option's position to its stored value, e.g. "toggle_val1" under
            // PassFail gives 0; a null or other modifier gives null.
            return FieldModifier switch
            {
                Layout.Modifier.PassFail => PassFailOptions[index.Value].Value,
                Layout.Modifier.TrueFalse => TrueFalseOptions[index.Value].Value,
                Layout.Modifier.PlusMinus => PlusMinusOptions[index.Value].Value,
                Layout.Modifier.YesNo => YesNoOptions[index.Value].Value,
                _ => null
            };
        }
    }
}
