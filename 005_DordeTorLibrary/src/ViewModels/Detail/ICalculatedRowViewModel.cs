using System.Collections.Generic;

namespace DordeTor.Library.ViewModels.Detail
{
    /// <summary>
    /// A form row whose values are calculated from other rows.
    /// </summary>
    public interface ICalculatedRowViewModel
    {
        string Error { get; }

        IEnumerable<SelectableRowViewModel> CalculatedValues { get; }
    }
}
