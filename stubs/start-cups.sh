#!/bin/bash
# Stand-in for the ticket printers: starts cupsd and adds a queue "PDF" (cups-pdf) that writes PDFs
# to ~/PDF or /var/spool/cups-pdf/ANONYMOUS, and makes it the default printer.
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null \
    || lpadmin -p PDF -E -v cups-pdf:/ -m everywhere 2>/dev/null \
    || lpadmin -p PDF -E -v cups-pdf:/
fi
lpadmin -d PDF
# Jobs left over from an earlier run would keep the queue busy: drop them.
cancel -a PDF 2>/dev/null || true
