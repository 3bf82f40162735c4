#!/usr/bin/env bash
# Starts the private database, loads db/, builds, and runs the tests under Xvfb and Mono.
. "$(dirname "${BASH_SOURCE[0]}")/common.sh"
prepare
cd "$REPO"
# Mono's file dialog reopens the last folder it remembers; one deleted since (an old clone) leaves the dialog waiting.
rm -f "$HOME/.mono/mwf_config"
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/Tests.csproj --no-build -nologo "$@" 2>&1 | tee "$RUN_DIR/test.log"
rc=${PIPESTATUS[0]}
grep -Eo 'Failed: +[0-9]+, Passed: +[0-9]+' "$RUN_DIR/test.log" | tail -1 | sed -E 's/Failed: +([0-9]+), Passed: +([0-9]+)/\2 passed, \1 failed/'
exit "$rc"
