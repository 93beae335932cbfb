namespace DordeTor.Utils.Mentions
{
    /// <param name="viewModel">An object found inside suggestions collection</param>
    public delegate TagTokenMatch TokenMatcherHandler(object viewModel);
}
