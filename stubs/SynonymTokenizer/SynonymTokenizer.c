/* Plain stand-in for SynonymTokenizer.dll, the native FTS5 synonym tokenizer that 005's DatabaseContext
   loads as a SQLite extension and calls through P/Invoke: it registers no tokenizer and keeps no synonyms,
   so full-text indexes use SQLite's own tokenizer. Built by SynonymTokenizer.targets off Windows; the Windows
   build beside it, SynonymTokenizer.dll, is made with Debian's gcc-mingw-w64:
   x86_64-w64-mingw32-gcc -shared -s -o SynonymTokenizer.dll SynonymTokenizer.c */
#ifdef _WIN32
#define EXPORT __declspec(dllexport)
#else
#define EXPORT __attribute__((visibility("default")))
#endif
typedef void (*logger_callback)(int level, const char *message);
typedef void (*initialize_fts5_callback)(void);

EXPORT void SetCallbacks(logger_callback callback, initialize_fts5_callback initialize)
{
}

EXPORT void AddSynonymPair(const char *key, const char *value)
{
}

EXPORT int fts5_synonymtokenizer_init(void *db, char **error, const void *api)
{
    return 0; /* SQLITE_OK */
}
