#!/bin/sh
# Stand-in for the printer: CUPS with Debian's cups-pdf printer, made the default.
# Form1 reads the default printer's settings at start-up (InitializePrint) and throws
# InvalidPrinterException without one. Printed pages land as PDF under /var/spool/cups-pdf/<user>/.
# Needs root and the packages cups and printer-driver-cups-pdf.
set -e
# cups-pdf writes each user's PDFs to /var/spool/cups-pdf/<user>/.
sed -i 's|^Out .*|Out /var/spool/cups-pdf/${USER}|' /etc/cups/cups-pdf.conf
running() { lpstat -r 2>/dev/null | grep -q "scheduler is running"; }
if ! running; then
	cupsd
	for i in 1 2 3 4 5 6 7 8 9 10; do
		running && break
		sleep 1
	done
fi
lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF
lpstat -d
