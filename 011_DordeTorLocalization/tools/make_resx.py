#!/usr/bin/env python3
"""Writes src/Resources.resx from the Resources properties: one entry per key that a getter reads
with ResourceManager.GetString("Key", ...). The value is the text of the property's doc comment
("Looks up a localized string similar to ..."), else the key itself. A key that the code in 001-011 formats
(string.Format, AppendFormat, or a method that hands the string on to them) gets, in place of the key, the
placeholders {0} {1} ... its callers fill; a key set as a spreadsheet number format gets a number pattern.
Run from 011_DordeTorLocalization: python3 tools/make_resx.py [--callers: list each formatted key's calls]"""
import collections, glob, html, re, sys
from xml.sax.saxutils import escape

PROPERTY = re.compile(
    r'((?:[ \t]*///[^\n]*\n)*)[ \t]*public static string \w+ \{\s*get \{\s*(?://[^\n]*\s*)*'
    r'return ResourceManager\.GetString\("([^"]+)", resourceCulture\);')
PREFIX = 'Looks up a localized string similar to '

def value_from(doc, key):
    lines = [re.sub(r'^\s*///', '', line) for line in doc.splitlines()]
    text = '\n'.join(line for line in lines if '<summary>' not in line and '</summary>' not in line)
    start = text.find(PREFIX)
    if start < 0:
        return key
    text = html.unescape(text[start + len(PREFIX):])
    # The generator appends one period to the value.
    return text[:-1] if text.endswith('.') else text


def strip(src):
    """Blanks comments and the text of string and char literals (keeping interpolation holes), same length."""
    out = []; i = 0; n = len(src)
    while i < n:
        if src.startswith('//', i):
            j = src.find('\n', i); j = n if j < 0 else j
            out.append(' ' * (j - i)); i = j; continue
        if src.startswith('/*', i):
            j = src.find('*/', i + 2); j = n if j < 0 else j + 2
            out.append(re.sub(r'[^\n]', ' ', src[i:j])); i = j; continue
        m = re.match(r'(\$@|@\$|\$|@)?"', src[i:i + 3])
        if m:
            pre = m.group(1) or ''; verb = '@' in pre; interp = '$' in pre
            j = i + len(m.group(0)); out.append(src[i:j])
            while j < n:
                c = src[j]
                if c == '\\' and not verb: out.append('ss'); j += 2; continue
                if c == '"':
                    if verb and src.startswith('""', j): out.append('ss'); j += 2; continue
                    break
                if interp and c == '{':
                    if src.startswith('{{', j): out.append('ss'); j += 2; continue
                    # hole: copy balanced code, recursing into nested literals
                    depth = 0; k = j
                    while k < n:
                        if src[k] == '"' or src.startswith('@"', k) or src.startswith('$"', k):
                            sub = strip_one(src, k); out.append(sub[0]); k = sub[1]; continue
                        if src[k] == '{': depth += 1
                        elif src[k] == '}':
                            depth -= 1
                            if depth == 0: break
                        out.append(src[k]); k += 1
                    out.append('}'); j = k + 1; continue
                out.append('\n' if c == '\n' else 's'); j += 1
            text = src[i + len(m.group(0)):j]
            if re.fullmatch(r'\w+', text): out[len(out) - len(text):] = [text]
            out.append('"'); i = j + 1; continue
        if src[i] == "'" and not re.match(r"\w", src[i-1:i] or ' '):
            j = i + 1
            while j < n and src[j] != "'": j += 2 if src[j] == '\\' else 1
            out.append("'" + 'c' * (j - i - 1) + "'"); i = j + 1; continue
        out.append(src[i]); i += 1
    return ''.join(out)


def strip_one(src, k):
    """One literal starting at k, blanked: (text, end)."""
    m = re.match(r'(\$@|@\$|\$|@)?"', src[k:k + 3])
    j = k + len(m.group(0)); verb = '@' in (m.group(1) or ''); n = len(src)
    while j < n:
        if src[j] == '\\' and not verb: j += 2; continue
        if src[j] == '"':
            if verb and src.startswith('""', j): j += 2; continue
            break
        j += 1
    return (src[k:k+len(m.group(0))] + 's' * (j - k - len(m.group(0))) + '"', j + 1)


def args_of(s, open_at):
    """Splits the argument list whose '(' is at open_at; returns ([(start, end)], close index)."""
    depth = 0; start = open_at + 1; out = []; i = open_at
    while i < len(s):
        c = s[i]
        if c in '([{': depth += 1
        elif c in ')]}':
            depth -= 1
            if depth == 0:
                if s[start:i].strip(): out.append((start, i))
                return out, i
        elif c == ',' and depth == 1:
            out.append((start, i)); start = i + 1
        i += 1
    return out, i


def receiver(s, dot_at):
    """The expression before '.name(' (back over names, dots and balanced brackets)."""
    i = dot_at
    while i > 0:
        c = s[i - 1]
        if c.isalnum() or c in '_.?':
            i -= 1
        elif c in ')]':
            depth = 0
            while i > 0:
                i -= 1
                if s[i] in ')]': depth += 1
                elif s[i] in '([':
                    depth -= 1
                    if depth == 0: break
        else:
            break
    return s[i:dot_at]


# --- Keys the code formats: the values each caller gives, read from the callers in 001-011 ---

KEY = (r'\b(?:(?:DordeTor\.)?Localization\.Resources|Resources|Res|LocalizedStrings|LocalizationResources)\.([A-Za-z_]\w*)\b(?!\s*\()'
       r'|\b(?:GetResource|GetString|LocalizedDisplayName)\s*\(\s*(?:"(\w+)"|nameof\s*\([\w.]*?Resources\.(\w+)\s*\))')
KEYS = re.compile(KEY)
CALL = re.compile(r'(\.\s*)?\b([A-Za-z_]\w*)\s*(?:<[\w\s,.<>\[\]?]*>)?\s*\(')
METHOD = re.compile(r'[\w>\]?)]\s+([A-Za-z_]\w*)\s*(?:<[\w\s,]*>)?\s*\(')
WORDS = {'if', 'while', 'for', 'foreach', 'switch', 'catch', 'using', 'lock', 'return', 'nameof', 'typeof', 'new', 'base',
         'this', 'await', 'sizeof', 'default', 'when'}
PROVIDER = re.compile(r'Culture|Provider|^null$', re.I)


def calls(s, start=0, end=None):
    """Every call in s[start:end]: (name, receiver or None, [argument texts], position)."""
    for m in CALL.finditer(s, start, len(s) if end is None else end):
        if m.group(2) in WORDS:
            continue
        spans, _ = args_of(s, m.end() - 1)
        yield (m.group(2), receiver(s, m.start()) if m.group(1) else None,
               [s[a:b].strip() for a, b in spans], m.start(2))


def methods(s):
    """Methods, constructors and local functions: (name, [(parameter, first word)], body start, body end)."""
    for m in METHOD.finditer(s):
        if m.group(1) in WORDS:
            continue
        spans, close = args_of(s, m.end() - 1)
        k = re.match(r'\s*(?::\s*(?:base|this)\s*\([^;{]*\)\s*)?(?:where[^{=;]*)?(\{|=>)', s[close + 1:close + 300])
        if not k:
            continue
        params = [re.sub(r'=.*', '', s[a:b], flags=re.S).split() for a, b in spans]
        if any(len(p) < 2 or not re.fullmatch(r'[A-Za-z_]\w*', p[-1]) for p in params):
            continue
        start = close + 1 + k.end() - 1
        end = args_of(s, start)[1] if k.group(1) == '{' else statement_end(s, start)
        yield m.group(1), [(p[-1], p[0]) for p in params], start, end


def statement_end(s, i):
    depth = 0
    while i < len(s) and not (s[i] in ';,' and depth == 0 or s[i] in ')]}' and depth == 0):
        depth += s[i] in '([{'
        depth -= s[i] in ')]}'
        i += 1
    return i


def format_call(name, recv, args, helpers):
    """(format expression, number of values) where this call formats a string, else None."""
    if name == 'AppendFormat' or name == 'Format' and recv in ('string', 'String', 'System.String'):
        i = 1 if len(args) > 1 and PROVIDER.search(args[0]) else 0
        if len(args) <= i:
            return None
        values = args[i + 1:]
        if len(values) == 1 and re.match(r'new\s*(object)?\s*\[\s*\]\s*\{', values[0]):
            values = split_top(values[0][values[0].index('{') + 1:values[0].rindex('}')])
        return args[i], len(values)
    if name in helpers:
        index, count, extension = helpers[name]
        full = ([recv] if extension and recv is not None and not re.fullmatch(r'[A-Z]\w*', recv) else []) + args
        if index < len(full):
            return full[index], len(full) - index - 1 if count == 'rest' else count
    return None


def split_top(text):
    out, depth, start = [], 0, 0
    for i, c in enumerate(text):
        depth += c in '([{'
        depth -= c in ')]}'
        if c == ',' and depth == 0:
            out.append(text[start:i]); start = i + 1
    return [x for x in out + [text[start:]] if x.strip()]


def keys_of(expr):
    """The resource keys an expression evaluates to: read directly, or through a ternary or ??, not inside other calls."""
    found = []
    for m in KEYS.finditer(expr):
        depth = 0
        for i in range(m.start() - 1, -1, -1):
            c = expr[i]
            if c in ')]}':
                depth += 1
            elif c in '([{':
                if depth:
                    depth -= 1
                elif c == '(' and re.search(r'\w\s*$', expr[:i]) and not re.search(r'\b(?:return|UnEscapeString)\s*$', expr[:i]):
                    break
        else:
            found.append(m.group(1) or m.group(2) or m.group(3))
    return found


def assigned(text, name, start=0, end=None):
    """The expressions assigned to name (=, => or a property initializer) within text[start:end]."""
    pattern = re.compile(r'(?<![\w.])(?:[\w.]*\.)?' + name + r'\s*(?:\{\s*get\s*;[^}]*\}\s*=|=>|=(?![=>]))')
    return [text[m.end():statement_end(text, m.end())] for m in pattern.finditer(text, start, len(text) if end is None else end)]


def formatted_keys(texts, alias):
    """key -> [(path, line, values given, 'number pattern' or None)] for every call that formats a resource string,
    and the calls whose format string is not traced to a key: [(path, line, expression)]."""
    spans = {p: list(methods(s)) for p, s in texts.items()}
    # method -> (index of the parameter it formats, values given or 'rest', extension); 010's SetTextBlockHyperlink
    # fills the {0}, {1}... of its format string with the links it is given, as string.Format does
    helpers = {'SetTextBlockHyperlink': (1, 'rest', False)}
    members = {}           # property or field the code formats -> values given
    while True:
        before = (dict(helpers), dict(members))
        for p, s in texts.items():
            for cname, recv, args, _ in calls(s):
                got = format_call(cname, recv, args, helpers)
                if got and cname in ('Format', 'AppendFormat') and not keys_of(got[0]) and re.fullmatch(r'[\w.\[\](), ]*?\b([A-Z]\w*)', got[0]):
                    members.setdefault(re.search(r'(\w+)$', got[0]).group(1), got[1])
            for name, params, start, end in spans[p]:
                names = [q for q, _ in params]
                extension = bool(params) and params[0][1] == 'this'
                for cname, recv, args, _ in calls(s, start, end):
                    got = format_call(cname, recv, args, helpers)
                    if got and got[0] in names:
                        rest = got[1] == 1 and args[-1].strip() in names and params[names.index(args[-1].strip())][1] == 'params'
                        helpers.setdefault(name, (names.index(got[0]), 'rest' if rest else got[1], extension))
                for member, count in members.items():
                    for expr in assigned(s, member, start, end):
                        if expr.strip() in names:
                            helpers.setdefault(name, (names.index(expr.strip()), count, extension))
        if before == (helpers, members):
            break
    uses, untraced = collections.defaultdict(list), []
    for p, s in texts.items():
        for cname, recv, args, pos in calls(s):
            got = format_call(cname, recv, args, helpers)
            if not got:
                continue
            expr, count = got
            found = keys_of(expr)
            if not found and re.fullmatch(r'[a-z_]\w*', expr):      # a local: its assignments in the method before the call
                outer = [a for _, _, a, b in spans[p] if a <= pos <= b]
                found = [k for e in assigned(s, expr, min(outer, default=0), pos) for k in keys_of(e)]
            for k in found:
                uses[k].append((p, s.count('\n', 0, pos) + 1, count, None))
            if not found and count and not re.search(r'"|^null$|\w\s+\w+$', expr) and re.search(r'(\w+)\W*$', expr).group(1) not in members:
                untraced.append((p, s.count('\n', 0, pos) + 1, ' '.join(expr.split())[:70]))
        for m in re.finditer(r'NumberFormat\.Format\s*=', s):
            for k in keys_of(s[m.end():statement_end(s, m.end())]):
                uses[k].append((p, s.count('\n', 0, m.start()) + 1, 0, 'number pattern'))
    for member, count in members.items():
        for p, s in texts.items():
            for expr in assigned(s, member):
                for k in keys_of(expr):
                    uses[k].append((p, s.count('\n', 0, s.find(expr)) + 1, count, None))
    for key in list(uses):                                   # a unified project reads the key mapped in its place
        for other in alias.get(key, ()):
            uses[other] += uses[key]
    return uses, untraced


def caller_texts():
    texts = {}
    for path in sorted(glob.glob('../0[01][0-9]_*/src/**/*.cs', recursive=True)):
        raw = open(path, encoding='utf-8-sig', errors='replace').read()
        if re.search(r'Format|Resources|Res\.|LocalizedStrings|GetResource', raw):
            texts[path[3:]] = strip(raw)
    return texts


# Calls the reading above cannot follow, traced by hand: key -> values given.
BY_HAND = {
    # TaskImportWizardDialogViewModel formats the [LocalizedDisplayName] label of ExceedsRowLimit with the row limit.
    'TaskImportErrorExceedsRowLimitFormat': 1,
}
NUMBER_PATTERN = '#,##0.00'


def placeholders(text):
    return sorted({int(i) for i in re.findall(r'(?<!\{)\{(\d+)[,:}]', text)})


entries = {}
for path in sorted(glob.glob('src/*.cs')):
    for doc, key in PROPERTY.findall(open(path, encoding='utf-8-sig').read()):
        value = value_from(doc, key)
        if entries.get(key, key) == key:
            entries[key] = value

texts = caller_texts()
alias = collections.defaultdict(list)       # UnifiedResourceMapper: a unified project reads another key
for text in texts.values():
    for name, other in re.findall(r'\["(\w+)"\]\s*=\s*Resources\.(\w+)', text):
        alias[name].append(other)
uses, untraced = formatted_keys(texts, alias)
for key, count in BY_HAND.items():
    uses[key].append(('by hand', 0, count, None))
for key in sorted(k for k in uses if k in entries):
    counts = {n for _, _, n, kind in uses[key] if not kind}
    if not counts:
        entries[key] = NUMBER_PATTERN if entries[key] == key else entries[key]
        continue
    # Callers that give fewer values bound the placeholders, so that no call throws. A text from the
    # doc comment is kept when it carries exactly those placeholders.
    wanted = list(range(min(counts)))
    if entries[key] == key or placeholders(entries[key]) != wanted:
        entries[key] = ' '.join('{%d}' % i for i in wanted)
if '--callers' in sys.argv:
    for key in sorted(uses, key=str.lower):
        print(key, repr(entries.get(key)), *('%s:%s (%s)' % (p, l, kind or n) for p, l, n, kind in uses[key]))
    print('Formatting calls whose format string is not a resource key:')
    for path, line, expr in untraced:
        print('  %s:%s %s' % (path, line, expr))

with open('src/Resources.resx', 'w', encoding='utf-8', newline='\r\n') as out:
    out.write('<?xml version="1.0" encoding="utf-8"?>\n<root>\n'
              '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>\n'
              '  <resheader name="version"><value>2.0</value></resheader>\n'
              '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n'
              '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n')
    for key in sorted(entries, key=str.lower):
        out.write('  <data name="%s" xml:space="preserve"><value>%s</value></data>\n'
                  % (escape(key, {'"': '&quot;'}), escape(entries[key])))
    out.write('</root>\n')
print(len(entries), 'keys,', sum(1 for k, v in entries.items() if v != k), 'with text,', len([k for k in uses if k in entries]), 'formatted')
