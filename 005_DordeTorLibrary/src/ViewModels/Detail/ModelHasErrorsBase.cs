using ReactiveUI;

namespace DordeTor.Library.ViewModels.Detail
{
    /// <summary>
    /// A form row model that reports its validation error; an empty or null Error means none.
    /// </summary>
    public abstract class ModelHasErrorsBase : ReactiveObject
    {
        private string error;

        public string Error
        {
            get => error;
            protected set => this.RaiseAndSetIfChanged(ref error, value);
        }
    }
}
