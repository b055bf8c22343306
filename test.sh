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
start_standin
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd "$TESTOUT"
set +e
xvfb-run -a -s "-screen 0 3200x1600x24" mono "$RUNNER" BrataVan.Tests.dll -parallel none -noshadow -xml results.xml
rc=$?
set -e
total=$(grep -oE 'total="[0-9]+"' results.xml | head -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'failed="[0-9]+"' results.xml | head -1 | grep -oE '[0-9]+')
skipped=$(grep -oE 'skipped="[0-9]+"' results.xml | head -1 | grep -oE '[0-9]+')
echo "tests: $((total - failed - skipped)) passed, $failed failed, $skipped skipped"
exit $rc
