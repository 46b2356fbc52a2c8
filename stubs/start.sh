#!/usr/bin/env bash
# Starts the tool here: the update-server stand-in on 127.0.0.1 (Python's own http.server), and the
# tool built with updateUrl pointed at it. Needs a display (xvfb-run -a stubs/start.sh gives one).
set -eu
cd "$(dirname "$0")/.."
port=${UPDATE_PORT:-8765}
dotnet build src -nologo -v q
python3 -m http.server "$port" --bind 127.0.0.1 --directory stubs/update-server >/dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT
sed -i "s#<value>[^<]*version.txt</value>#<value>http://127.0.0.1:$port/gta-toolbox-update-checker/main/version.txt</value>#" src/bin/Debug/net48/GTA_Toolbox.exe.config
sleep 1
FONTCONFIG_FILE=$PWD/stubs/fonts.conf MONO_IOMAP=all mono src/bin/Debug/net48/GTA_Toolbox.exe
