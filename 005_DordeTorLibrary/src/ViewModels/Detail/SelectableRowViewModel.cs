using ReactiveUI;

namespace DordeTor.Library.ViewModels.Detail
{
    /// <summary>
    /// A form row the user can select, holding its current value.
    /// </summary>
    public class SelectableRowViewModel : ModelHasErrorsBase
    {
        private bool isSelected;

        public bool IsSelected
        {
            get => isSelected;
            set => this.RaiseAndSetIfChanged(ref isSelected, value);
        }

        public object CurrentValue { get; set; }
    }
}
