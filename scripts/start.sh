#!/usr/bin/env bash
# Starts the private database, loads db/, builds, and runs Client.exe (under Xvfb when there is no display).
. "$(dirname "${BASH_SOURCE[0]}")/common.sh"
prepare
cd "$REPO/000_Client/Start/bin/Debug"
if [ -n "${DISPLAY:-}" ]; then mono Client.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono Client.exe; fi
