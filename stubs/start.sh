#!/bin/bash
# Starts uGate3 under Mono with the stand-ins: the simulated unit (stubs/unit, copied from
# stubs/unit-template when missing; UGATE3_UNIT_DIR names another folder), the update server
# (python3 -m http.server serving stubs/update-server on 127.0.0.1) and Updater.exe.
# The program's registry values UpdateManifestSwPath/FwPath are pointed at that server.
set -e
cd "$(dirname "$0")/.."
PORT=${UGATE3_UPDATE_PORT:-8765}
UNIT=${UGATE3_UNIT_DIR:-$PWD/stubs/unit}
dotnet build uGate3.slnx -v q -nologo
[ -d "$UNIT" ] || cp -r stubs/unit-template "$UNIT"
python3 - "http://127.0.0.1:$PORT/" <<'PY'
import os, sys, xml.etree.ElementTree as ET
folder = os.path.expanduser('~/.mono/registry/CurrentUser/software/cyratro/ugate3/1.0.0')
path = os.path.join(folder, 'values.xml')
os.makedirs(folder, exist_ok=True)
root = ET.parse(path).getroot() if os.path.exists(path) else ET.Element('values')
for name in ('UpdateManifestSwPath', 'UpdateManifestFwPath'):
    value = root.find("value[@name='%s']" % name)
    if value is None:
        value = ET.SubElement(root, 'value', name=name, type='string')
    value.text = sys.argv[1]
ET.ElementTree(root).write(path)
PY
python3 -m http.server "$PORT" --bind 127.0.0.1 --directory stubs/update-server > /dev/null 2>&1 &
SERVER=$!
trap 'kill $SERVER' EXIT
cd uGate3/bin/Debug/net48
UGATE3_UNIT_DIR="$UNIT" mono uGate3.exe
