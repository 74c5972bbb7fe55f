#!/usr/bin/env bash
# Stand-in printer for the weighing card's "Печать формы" (PrintDocument): a default CUPS queue "PDF" on the
# cups-pdf backend (Debian's cups + printer-driver-cups-pdf), so whatever is printed lands as a PDF file.
# Usage (as root): bash stubs/Printer/setup.sh [outdir]   outdir: where the PDFs go (default: cups-pdf's ${HOME}/PDF).
# Installs the packages when missing, starts cupsd when it is not running, adds the queue and makes it the default.
set -euo pipefail
need=()
for p in cups printer-driver-cups-pdf; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends "${need[@]}"
fi
if [ $# -gt 0 ]; then
  mkdir -p "$1"
  sed -i "s|^#\?Out .*|Out $(cd "$1" && pwd)|" /etc/cups/cups-pdf.conf
fi
lpstat -r 2>/dev/null | grep -q "is running" || cupsd
until lpstat -r 2>/dev/null | grep -q "is running"; do sleep 0.2; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
