#!/usr/bin/env bash
# Installs what is missing, builds, starts PostgreSQL and the SQL Server stand-in, loads a fresh
# test database and runs the tests (xunit under Mono, under xvfb-run).
set -e
source "$(dirname "$0")/common.sh"
install_missing
build
TESTS="$ROOT/tests/BrataVan.Tests"
dotnet build "$TESTS/BrataVan.Tests.csproj" -nologo -v q -clp:ErrorsOnly
TESTOUT="$TESTS/bin/Debug/net48"
cp "$OUT/libuser32.so" "$TESTOUT/"
start_postgres
trap stop_all EXIT
su postgres -c "dropdb --force --if-exists bratavantest"
load_database BrataVanTest
su postgres -c "dropdb --force --if-exists bratavanempty"
dotnet "$STANDIN" --pg "$PG" --load BrataVanEmpty "$ROOT/database/schema.sql"
start_standin
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# A display of the tests' own, ready before the tests start.
Xvfb :77 -screen 0 3200x1600x24 -nolisten tcp > /dev/null 2>&1 &
XVFB_PID=$!
export DISPLAY=:77
for i in $(seq 1 100); do xdotool getmouselocation > /dev/null 2>&1 && break; sleep 0.1; done
cd "$TESTOUT"
set +e
timeout 1800 mono "$RUNNER" BrataVan.Tests.dll -parallel none -noshadow -xml results.xml
rc=$?
kill $XVFB_PID
set -e
total=$(grep -oE 'total="[0-9]+"' results.xml | head -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'failed="[0-9]+"' results.xml | head -1 | grep -oE '[0-9]+')
skipped=$(grep -oE 'skipped="[0-9]+"' results.xml | head -1 | grep -oE '[0-9]+')
echo "tests: $((total - failed - skipped)) passed, $failed failed, $skipped skipped"
exit $rc
