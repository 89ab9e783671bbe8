#!/usr/bin/env bash
# Creates the suite's databases on the SQL Server stand-in for a new user: carsproject, stampe, servizio and the
# web portal's database (portale). Usage: bash stubs/SqlServer/setup.sh [data folder]   (default: stubs/SqlServer/data)
# Run it while the stand-in is stopped; it writes the SQLite files of the data folder.
set -eu
root="$(cd "$(dirname "$0")/../.." && pwd)"
data="${1:-$root/stubs/SqlServer/data}"
exec dotnet "$root/stubs/SqlServer/bin/Debug/SqlServerStandIn.dll" --data "$data" \
  --run carsproject "$root/005_carsproject/sql/carsproject.sql" \
  --run stampe "$root/001_RibbonEndUserDesignerDemo/sql/stampe.sql" \
  --run servizio "$root/003_AggiornamentoServer/sql/servizio.sql" \
  --run portale "$root/stubs/SqlServer/web/portale.sql"
