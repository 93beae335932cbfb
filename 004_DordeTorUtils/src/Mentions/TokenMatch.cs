/*
 * Read-only pair of matched text and an untyped view model, both set only by the constructor.
 */
namespace DordeTor.Utils.Mentions
{
    public class TokenMatch
    {
        public string Text { get; }
        public object TokenViewModel { get; }

        public TokenMatch(string text, object tokenViewModel)
        {
            Text = text;
            TokenViewModel = tokenViewModel;
        }
    }
}
