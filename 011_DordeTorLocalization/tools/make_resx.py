#!/usr/bin/env python3
"""Writes src/Resources.resx from the Resources properties: one entry per key that a getter reads
with ResourceManager.GetString("Key", ...). The value is the text of the property's doc comment
("Looks up a localized string similar to ..."), else the key itself.
Run from 011_DordeTorLocalization: python3 tools/make_resx.py"""
import glob, html, re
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

entries = {}
for path in sorted(glob.glob('src/*.cs')):
    for doc, key in PROPERTY.findall(open(path, encoding='utf-8-sig').read()):
        value = value_from(doc, key)
        if entries.get(key, key) == key:
            entries[key] = value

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
print(len(entries), 'keys,', sum(1 for k, v in entries.items() if v != k), 'with text')
