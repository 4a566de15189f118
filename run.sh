#!/usr/bin/env bash
# ./run.sh test                          builds the program and its tests, and runs the tests
# ./run.sh start [--direct] [N:X:Y ...]  builds the program and starts it on the sensor stand-in
#
# Both run the program under Mono with the stand-in's helper preloaded (stubs/sensor/pty_modem.c),
# and under Xvfb where no display is set.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/sensor/pty_modem.so stubs/sensor/pty_modem.c -ldl

under_display() {
    if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a "$@"; fi
}
preload="LD_PRELOAD=$PWD/stubs/sensor/pty_modem.so"

case "${1:-}" in
test)
    dotnet build tests/Tests.csproj -nologo -v quiet -clp:ErrorsOnly
    runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
    under_display env "$preload" mono --debug "$runner" tests/bin/Debug/net48/Tests.dll
    ;;
start)
    shift
    dotnet build src/DWL5000_Graphical_Display.csproj -nologo -v quiet -clp:ErrorsOnly
    [ $# -gt 0 ] || set -- 1:0.5:-0.25 2:1.5:0.1
    # The stand-in keeps this terminal's input: type new angles (N:X:Y ...) while it runs.
    python3 stubs/sensor/sensor.py "$@" <&0 &
    sensor=$!
    trap 'kill $sensor 2>/dev/null' EXIT
    sleep 1
    # The VibroMeter's logging worker prints its timing on standard output; it is dropped here.
    under_display env "$preload" mono src/bin/Debug/net48/DWL5000_Graphical_Display.exe >/dev/null
    ;;
*)
    sed -n '2,3p' "$0"
    exit 2
    ;;
esac
