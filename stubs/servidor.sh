# Sourced by start.sh and test.sh: installs what is missing, starts PostgreSQL and the SQL Server
# stand-in (stubs/SqlServer) with the schema and the sample data, and stops both when the script ends.
paquetes=""
command -v mono >/dev/null || paquetes="mono-complete"
command -v xvfb-run >/dev/null || paquetes="$paquetes xvfb"
command -v pg_ctlcluster >/dev/null || paquetes="$paquetes postgresql"
if [ -n "$paquetes" ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $paquetes
fi

read -r pg_version pg_cluster pg_port pg_status _ < <(pg_lsclusters -h | head -n 1)
if [ "$pg_status" != "online" ]; then
    pg_ctlcluster "$pg_version" "$pg_cluster" start
    detener_postgres="pg_ctlcluster $pg_version $pg_cluster stop"
fi
como_postgres() { runuser -u postgres -- psql -p "$pg_port" -qtA "$@"; }
[ "$(como_postgres -c "SELECT 1 FROM pg_roles WHERE rolname = 'registro'")" = 1 ] ||
    como_postgres -c "CREATE ROLE registro LOGIN PASSWORD 'registro'"
[ "$(como_postgres -c "SELECT 1 FROM pg_database WHERE datname = 'seguro_facultativo'")" = 1 ] ||
    como_postgres -c "CREATE DATABASE seguro_facultativo OWNER registro"

dotnet build stubs/SqlServer -v q -nologo
export SQLSERVER_POSTGRES="Host=127.0.0.1;Port=$pg_port;Username=registro;Password=registro;Database=seguro_facultativo"
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll db/SeguroFacultativo.sql stubs/datos-ejemplo.sql &
servidor=$!
trap 'kill $servidor 2>/dev/null; ${detener_postgres:-}' EXIT
for _ in $(seq 60); do
    (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null && break
    kill -0 $servidor || exit 1
    sleep 1
done
