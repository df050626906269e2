#!/usr/bin/env bash
# ./build.sh test   builds everything and runs every test
# ./build.sh start  builds, starts the stand-ins (stubs/TalkService, stubs/RoomHost) and the program
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}"

install_runtime() {
    if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth >/dev/null
    fi
}

case "${1:-}" in
    test)
        install_runtime
        dotnet build tests/Tests.csproj -c Release -nologo -v q
        set +e
        xvfb-run -a mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
            tests/bin/Release/net48/Tests.dll -noshadow -appdomains denied -parallel none | tee run-tests.log
        status=${PIPESTATUS[0]}
        set -e
        sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' run-tests.log |
            awk '{ printf "%d passed, %d failed, %d skipped\n", $1 - $3 - $4, $3 + $2, $4 }'
        rm -f run-tests.log
        exit "$status"
        ;;
    start)
        install_runtime
        for project in CalraNex/CalraNex.csproj stubs/TalkService/TalkService.csproj stubs/RoomHost/RoomHost.csproj; do
            dotnet build "$project" -c Release -nologo -v q
        done
        mkdir -p run
        touch run/roomhost.in
        mono stubs/TalkService/bin/Release/net48/TalkService.exe 8780 > run/talkservice.log 2>&1 &
        talkservice=$!
        rm -f run/roomhost.fifo
        mkfifo run/roomhost.fifo
        tail -n 0 -f run/roomhost.in > run/roomhost.fifo &
        feeder=$!
        mono stubs/RoomHost/bin/Release/net48/RoomHost.exe 9999 RoomHost < run/roomhost.fifo > run/roomhost.log 2>&1 &
        roomhost=$!
        trap 'kill $talkservice $roomhost $feeder 2>/dev/null || true' EXIT
        export TALKSERVICE_URL=http://127.0.0.1:8780
        if [ -n "${DISPLAY:-}" ]; then
            mono CalraNex/bin/Release/net48/CalraNex.exe
        else
            xvfb-run -a mono CalraNex/bin/Release/net48/CalraNex.exe
        fi
        ;;
    *)
        echo "usage: $0 test|start" >&2
        exit 2
        ;;
esac
