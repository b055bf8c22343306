#!/usr/bin/env bash
# Starts the program under Mono (on $DISPLAY, else under xvfb-run), with PostgreSQL, the SQL Server
# stand-in, the schema and the sample data ready. Arguments are handed to the program, e.g.
#   ./start.sh STARTWITHREPORTGENERATOR
set -e
source "$(dirname "$0")/common.sh"
install_missing
build
start_postgres
trap stop_all EXIT
load_database BrataVan --if-new
start_standin
cd "$OUT"
if [ -n "$DISPLAY" ]; then
    mono BrataVan.exe "$@"
else
    # A window manager, so that the window's Maximized state takes effect.
    xvfb-run -a -s "-screen 0 2560x1440x24" sh -c 'openbox & exec mono BrataVan.exe "$@"' sh "$@"
fi
