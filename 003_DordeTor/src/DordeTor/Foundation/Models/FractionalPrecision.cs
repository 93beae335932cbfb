namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Five precision choices, One through OneSixteenth; One is the default zero value.
    /// </summary>
    public enum FractionalPrecision
    {
        One,
        OneHalf,
        OneFourth,
        OneEighth,
        OneSixteenth
    }
}
