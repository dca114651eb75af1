#!/bin/bash
# Stands in for a PDF reader's installer: writes the registry entry CPDF.callPdf looks for
# (HKLM\Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe, in Mono's registry)
# naming the viewer that xdg-open starts (mupdf). Put this folder on PATH so that explorer.exe
# is found.
set -e
csharp -e "Microsoft.Win32.Registry.SetValue(@\"HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\AcroRd32.exe\", \"\", \"/usr/bin/mupdf\");"
