using JetBrains.Annotations;

namespace DordeTor.Library.DataModels.Reports
{
    /// <summary>
    ///     This object is used to return a currency amount along with its symbol. This allows reports to format the currency
    ///     symbol
    ///     distinctly from the amount.
    /// </summary>
    public class Currency
    {
        /// <summary>
        /// Amount and symbol are kept apart so a report can style the symbol on its own.
        /// </summary>
        public decimal Amount { get; set; }
        [CanBeNull]
        public string Symbol { get; set; }

        public override string ToString()
        {
            // Symbol goes before the amount with nothing between them. Example: Symbol "$" with
            // Amount 12.50 gives "$12.50".
            return string.Format($"{Symbol}{Amount}");
        }

        public Currency(decimal amount)
        {
            Amount = amount;
            // Every currency starts out with the dollar symbol.
            Symbol = "$";
        }
    }
}
