#!/bin/bash
# Starts the console against the UPS SNMP agent stand-in: a virtual serial line (socat pty pair
# /tmp/ttyUPS0 <-> /tmp/ttyUPS1), the agent stand-in on /tmp/ttyUPS1, and the console (with the pty fix
# preloaded); ends what it started when the window closes.
# Usage: bash stubs/start.sh [admin Log In password, default admin123]
set -e
cd "$(dirname "$0")/.."
PASSWORD="${1:-admin123}"

gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
dotnet build stubs/UpsAgent/UpsAgent.csproj -c Release -v q -nologo

socat pty,raw,echo=0,link=/tmp/ttyUPS0 pty,raw,echo=0,link=/tmp/ttyUPS1 &
SOCAT=$!
trap 'kill $AGENT $SOCAT 2>/dev/null' EXIT
while [ ! -e /tmp/ttyUPS1 ]; do sleep 0.1; done

mono stubs/UpsAgent/bin/Release/net48/UpsAgent.exe /tmp/ttyUPS1 "$PASSWORD" &
AGENT=$!

LD_PRELOAD="$PWD/stubs/ptyfix.so" mono src/bin/Release/net48/SNMPConsole.exe
