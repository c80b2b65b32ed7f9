#!/usr/bin/env bash
# Builds the program and the portal stand-in, starts the stand-in in the background and opens the
# program's main window. The gateway user is GSP_USER:GSP_PASSWORD (give the same in GST setup).
set -eu
cd "$(dirname "$0")"
dotnet build src/GSTIndia.csproj -v q -nologo
dotnet build stubs/GstPortal/GstPortal.csproj -v q -nologo
app=src/bin/Debug/net48
mkdir -p "$app/portal"
# GST_TAXPAYERS: the registered taxpayers the portal's taxpayer search knows, "GSTIN:NAME" separated by spaces.
taxpayers=()
for t in ${GST_TAXPAYERS:-}; do taxpayers+=(--taxpayer "$t"); done
mono stubs/GstPortal/bin/Debug/net48/GstPortal.exe --port 8765 --config "$app/portal" \
    --client "<CLIENT_ID>:<CLIENT_SECRET>" --user "${GSP_USER:-gspuser}:${GSP_PASSWORD:-gsp-secret}" "${taxpayers[@]}" &
portal=$!
trap 'kill $portal 2>/dev/null' EXIT
sleep 2
cd "$app" && MONO_IOMAP=all mono GSTIndia.exe
