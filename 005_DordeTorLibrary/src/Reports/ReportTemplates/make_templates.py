"""Writes the embedded templates in their plainest working form: the four Word report templates
that TemplateRegistry names (beside this file) and the task import workbook that
TaskImportWizardDialogViewModel offers (its one sheet and header row). Run: python3 make_templates.py"""
import os, zipfile
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
TASKS = os.path.join(HERE, "..", "..", "Feature", "Collaboration", "Tasks")
XML = '<?xml version="1.0" encoding="UTF-8" standalone="yes"?>'
PKG = "http://schemas.openxmlformats.org/package/2006/"
DOC = "http://schemas.openxmlformats.org/officeDocument/2006/relationships"
SML = "http://schemas.openxmlformats.org/spreadsheetml/2006/main"


def write(path, parts):
    # Fixed timestamps, so each run writes the same bytes.
    with zipfile.ZipFile(path, "w", zipfile.ZIP_DEFLATED) as z:
        for name, text in parts:
            z.writestr(zipfile.ZipInfo(name, (1980, 1, 1, 0, 0, 0)), XML + text)


def types(overrides):
    return (f'<Types xmlns="{PKG}content-types"><Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/>'
            f'<Default Extension="xml" ContentType="application/xml"/>'
            + "".join(f'<Override PartName="/{p}" ContentType="application/vnd.openxmlformats-officedocument.{t}+xml"/>' for p, t in overrides) + "</Types>")


def rels(items):
    return f'<Relationships xmlns="{PKG}relationships">' + "".join(
        f'<Relationship Id="rId{i}" Type="{DOC}/{t}" Target="{target}"/>' for i, (t, target) in enumerate(items, 1)) + "</Relationships>"


for title in ["Standard Issue Report", "Issue Report - 3 photos", "Standard Photo Report", "Photo Report - 3 photos"]:
    write(os.path.join(HERE, title + ".docx"), [
        ("[Content_Types].xml", types([("word/document.xml", "wordprocessingml.document.main")])),
        ("_rels/.rels", rels([("officeDocument", "word/document.xml")])),
        ("word/document.xml", '<w:document xmlns:w="http://schemas.openxmlformats.org/wordprocessingml/2006/main"><w:body>'
                              f'<w:p><w:r><w:t>{escape(title)}</w:t></w:r></w:p><w:sectPr/></w:body></w:document>'),
    ])

headers = ["Title", "Description", "Status", "Type", "Assignees", "Watchers", "Location", "Start Date", "Due Date",
           "Task List", "Stamp", "Has Cost Impact", "Cost Impact", "Has Schedule Impact", "Schedule Impact"]
cells = "".join(f'<c r="{chr(65 + i)}1" t="inlineStr"><is><t>{escape(h)}</t></is></c>' for i, h in enumerate(headers))
write(os.path.join(TASKS, "DordeTorTasksImportTemplate.xlsx"), [
    ("[Content_Types].xml", types([("xl/workbook.xml", "spreadsheetml.sheet.main"), ("xl/worksheets/sheet1.xml", "spreadsheetml.worksheet")])),
    ("_rels/.rels", rels([("officeDocument", "xl/workbook.xml")])),
    ("xl/workbook.xml", f'<workbook xmlns="{SML}" xmlns:r="{DOC}"><sheets><sheet name="Tasks" sheetId="1" r:id="rId1"/></sheets></workbook>'),
    ("xl/_rels/workbook.xml.rels", rels([("worksheet", "worksheets/sheet1.xml")])),
    ("xl/worksheets/sheet1.xml", f'<worksheet xmlns="{SML}"><sheetData><row r="1">{cells}</row></sheetData></worksheet>'),
])
