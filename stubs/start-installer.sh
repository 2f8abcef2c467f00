#!/usr/bin/env bash
# Starts the installer here: builds, lays out the setup server's folder (setup-server.sh) in a new
# run folder (or in $1), starts the setup server (Debian's python3-pyftpdlib, anonymous, port 21) and the SQL Server
# stand-in (port 1433, log sqlserver.log), and runs a copy of DalvoZa.exe under Mono on the current
# display, in a mount namespace whose /etc/hosts is stubs/hosts (with this machine's name added), so
# that the installer alone sees the setup hosts at 127.0.0.1. Mono's registry for the run is kept in the run folder. What it started
# stops when the installer exits. Needs root (unshare, ports 21 and 1433).
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
run="${1:-$(mktemp -d)}"
mkdir -p "$run" && run="$(cd "$run" && pwd)"

dotnet build "$root/DalvoZa.sln" -nologo -v q
bash "$root/stubs/setup-server.sh" "$run/ftp"

rm -rf "$run/installer" && cp -r "$root/002_DalvoZa/bin/Debug/net48" "$run/installer"
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -d "$run/ftp" > "$run/ftp.log" 2>&1 &
mono "$root/stubs/SqlServer/bin/Debug/net48/SqlServer.exe" 1433 "$run/sqlserver.log" > "$run/sqlserver.out" 2>&1 &
trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
sleep 2

echo "Run folder: $run"
cd "$run/installer"
# stubs/hosts, and this machine's own name, as a named instance on it is reached by that name.
{ cat "$root/stubs/hosts"; echo "127.0.0.1 $(hostname)"; } > "$run/hosts"
MONO_IOMAP=all MONO_REGISTRY_PATH="$run/registry" unshare -m sh -c 'mount --bind "$1" /etc/hosts && exec mono DalvoZa.exe' sh "$run/hosts"
