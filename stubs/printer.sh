#!/bin/sh
# Printer stand-in: starts Debian's CUPS with its PDF printer and makes that the default, so the
# program's PrintDocument.Print() reaches a printer. Each printed page lands as a PDF in the
# folder that cups-pdf.conf's "Out" names (${HOME}/PDF of the user who printed).
# Needs the Debian packages cups and printer-driver-cups-pdf; run as root.
set -e
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
	cupsd
	for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
