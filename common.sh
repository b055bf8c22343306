# Shared by test.sh and start.sh: installs what is missing, builds, and starts PostgreSQL and the
# SQL Server stand-in (stubs/SqlServer) on the port that database.txt's connection string names.
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
OUT="$ROOT/src/BrataVan/bin/Debug/net48"
STANDIN="$ROOT/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll"
PG="Host=127.0.0.1;Port=5432;Username=bratavan;Password=bratavan"
PORT=$(sed -n 10p "$ROOT/src/BrataVan/database.txt" | grep -oE 'Data Source=[^,;]*,[0-9]+' | grep -oE '[0-9]+$')
PORT=${PORT:-14330}
export MONO_IOMAP=all

install_missing() {
    local missing=""
    for p in mono-complete libgdiplus xvfb xauth xdotool openbox postgresql gcc; do
        dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
    done
    if [ -n "$missing" ]; then
        apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
    fi
}

build() {
    dotnet build "$ROOT/stubs/SqlServer/SqlServer.csproj" -nologo -v q -clp:ErrorsOnly &&
    dotnet build "$ROOT/src/BrataVan/BrataVan.csproj" -nologo -v q -clp:ErrorsOnly &&
    gcc -shared -fPIC -o "$OUT/libuser32.so" "$ROOT/stubs/user32/user32.c"
}

# Starts the installed PostgreSQL cluster (when it is down) with a role for the stand-in.
start_postgres() {
    local cluster
    cluster=$(pg_lsclusters -h | head -1)
    if [ -z "$cluster" ]; then
        pg_createcluster 15 main >/dev/null
        cluster=$(pg_lsclusters -h | head -1)
    fi
    PG_VERSION=$(echo "$cluster" | awk '{print $1}')
    PG_CLUSTER=$(echo "$cluster" | awk '{print $2}')
    if ! echo "$cluster" | grep -q online; then
        pg_ctlcluster "$PG_VERSION" "$PG_CLUSTER" start
        STARTED_PG=1
    fi
    su postgres -c "psql -q -tAc \"SELECT 1 FROM pg_roles WHERE rolname='bratavan'\"" | grep -q 1 ||
        su postgres -c "psql -q -c \"CREATE ROLE bratavan LOGIN SUPERUSER PASSWORD 'bratavan'\""
}

# Loads the schema and the sample data into database $1; with --if-new only when it is new.
load_database() {
    dotnet "$STANDIN" --pg "$PG" --load "$1" $2 "$ROOT/database/schema.sql" "$ROOT/stubs/SqlServer/sample.sql"
}

start_standin() {
    dotnet "$STANDIN" --port "$PORT" --pg "$PG" > "${TMPDIR:-/tmp}/sqlserver-standin.log" 2>&1 &
    STANDIN_PID=$!
    for i in $(seq 1 100); do
        (echo > "/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && return 0
        sleep 0.2
    done
    echo "the SQL Server stand-in did not start:"; cat "${TMPDIR:-/tmp}/sqlserver-standin.log"; return 1
}

stop_all() {
    [ -n "$STANDIN_PID" ] && kill "$STANDIN_PID" 2>/dev/null
    [ -n "$STARTED_PG" ] && pg_ctlcluster "$PG_VERSION" "$PG_CLUSTER" stop
    return 0
}
