// Stands in for SexyInject's Cache: how long a binding keeps what it built (working replacement, written from its callers).
namespace SexyInject
{
    public enum Cache
    {
        /// <summary>The first instance built is handed to every later request.</summary>
        Singleton
    }
}
