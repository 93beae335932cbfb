/* Plain stand-in for SynonymTokenizer.dll, the native FTS5 synonym tokenizer that 005's DatabaseContext
   loads as a SQLite extension and calls through P/Invoke: it registers no tokenizer and keeps no synonyms,
   so full-text indexes use SQLite's own tokenizer. Built by SynonymTokenizer.targets off Windows. */
typedef void (*logger_callback)(int level, const char *message);
typedef void (*initialize_fts5_callback)(void);

__attribute__((visibility("default"))) void SetCallbacks(logger_callback callback, initialize_fts5_callback initialize)
{
}

__attribute__((visibility("default"))) void AddSynonymPair(const char *key, const char *value)
{
}

__attribute__((visibility("default"))) int fts5_synonymtokenizer_init(void *db, char **error, const void *api)
{
    return 0; /* SQLITE_OK */
}
