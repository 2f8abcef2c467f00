#!/usr/bin/env bash
# Lays out the setup server's folder DIR as the paths the installer downloads from, each file a copy
# of the setup package stand-in (stubs/SetupPackage, built), and database packages
# <business type><database name>.exe for the names in $DATABASES (default: Demo).
#   bash stubs/setup-server.sh DIR
set -euo pipefail
package="$(cd "$(dirname "$0")" && pwd)/SetupPackage/bin/Debug/net48/SetupPackage.exe"
ftp="$1"
setup="Retailgraph_Version/RetailGraph_Setup"
for file in "_GST_RG/RGSetup/BrironexERP.sfx.exe" \
  "$setup/DotNetFX/DotNetFX4.7.2/NDP472-KB4054530-x86-x64-AllOS-ENU.exe" \
  "$setup/Sql Express/SqlExpress2012/SQLEXPR_x64_ENU SP1.exe" \
  "$setup/Sql Express/SqlExpress2012/SQLEXPR_x86_ENU SP1.exe" \
  "$setup/Sql Express/SqlExpress2016/SQLServer2016-SSEI-Expr.exe" \
  "$setup/SqlLocalDB2012/x64/sqllocaldb.msi" "$setup/SqlLocalDB2012/x86/sqllocaldb.msi" \
  "$setup/SqlLocalDB2016/sqllocaldb.msi"; do
  mkdir -p "$(dirname "$ftp/$file")"
  cp "$package" "$ftp/$file"
done
for type in Retail Distribution; do
  for name in ${DATABASES:-Demo}; do cp "$package" "$ftp/_GST_RG/RGSetup/$type$name.exe"; done
done
