#!/bin/bash
# Builds and starts the program with its stand-in servers (shop pages on 127.0.0.1:8118 as the
# http_proxy, SMTP sink on 127.0.0.1:2525 writing to $HOME/smtp-sink), under Xvfb when there is no display.
cd "$(dirname "$0")"
dotnet build AmazonSearch.sln -v q -nologo || exit 1
if [ -z "$DISPLAY" ]; then
    Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    export DISPLAY=:98
    sleep 2
fi
mono stubs/bin/Debug/net48/Stubs.exe pages 8118 smtp 2525 "$HOME/smtp-sink" &
STUBS=$!
trap 'kill $STUBS' EXIT
MONO_IOMAP=all http_proxy=http://127.0.0.1:8118/ mono AmazonSearch/bin/Debug/net48/AmazonSearch.exe
