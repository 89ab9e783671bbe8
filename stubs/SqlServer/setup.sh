#!/usr/bin/env bash
# Creates the suite's databases on the SQL Server stand-in for a new user: carsproject, stampe, servizio, the
# web portal's database (portale) and CarSale's first working year (CARSALE0012026, the year of 006's anno.ini). Usage: bash stubs/SqlServer/setup.sh [data folder]   (default: stubs/SqlServer/data)
# Run it while the stand-in is stopped; it writes the SQLite files of the data folder.
set -eu
root="$(cd "$(dirname "$0")/../.." && pwd)"
data="${1:-$root/stubs/SqlServer/data}"
exec dotnet "$root/stubs/SqlServer/bin/Debug/SqlServerStandIn.dll" --data "$data" \
  --run carsproject "$root/005_carsproject/sql/carsproject.sql" \
  --run stampe "$root/001_RibbonEndUserDesignerDemo/sql/stampe.sql" \
  --run servizio "$root/003_AggiornamentoServer/sql/servizio.sql" \
  --run portale "$root/stubs/SqlServer/web/portale.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/generaTabelle.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/generaDaDataCaricoA.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/getIdComune.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/getIntestazione.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/inserisciClausole.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/generaPesoParziale.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/reportCertRottamazione.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/reportRegistroQuestura.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/generaStampaRegistro.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/generaDatiMovimento.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/generaDatiMovimento1.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/generaPagine.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/generaCercaMovimenti.sql" \
  --run CARSALE0012026 "$root/006_CarSale/sql/datiIniziali.sql"
