#!/bin/bash
# Stands in for a PDF reader's installer: writes the registry entry CPDF.callPdf looks for
# (HKLM\Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe, in Mono's registry)
# naming the viewer that xdg-open starts. Put this folder on PATH so that explorer.exe is found.
set -e
viewer="${1:-/usr/bin/mupdf}"
csharp -e "Microsoft.Win32.Registry.SetValue(@\"HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\AcroRd32.exe\", \"\", \"$viewer\");"
