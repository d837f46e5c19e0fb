#!/bin/sh
# Lays out the program's data root R as its installer would: R = CommonApplicationData (under
# Mono /usr/share) + /Raldafen/ + the PpsDatabasePath setting of App.config. Every file of the
# build output's Data/ folder (made from Data/**/*.sql by the BuildDataDbs target) that R lacks is
# copied; files already in R are kept, as they hold the user's data. Also makes the empty profile
# folder that the program copies new profiles into.
# Usage: layout-data.sh [build output folder, default bin/Debug/net48 beside this script]
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=$(cd "${1:-$here/bin/Debug/net48}" && pwd)
sub=$(sed -n 's/.*key="PpsDatabasePath" *value="\([^"]*\)".*/\1/p' "$here/App.config")
R=/usr/share/Raldafen/$sub
[ -d "$out/Data" ] || { echo "no $out/Data: build NewPPS first" >&2; exit 1; }
cd "$out/Data"
find . -type f | while read -r f; do
  if [ ! -e "$R/$f" ]; then
    mkdir -p "$R/$(dirname "$f")"
    cp "$f" "$R/$f"
  fi
done
mkdir -p "$R/UserData/DataBase/Organization"
