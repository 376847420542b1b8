#!/bin/sh
# Starts ShareWatcher under Mono. It builds the program (the FenriVo build also compiles the netapi32 stand-in and puts it
# beside the assemblies), then runs it with what Mono needs here: paths joined with '\' mapped, sound sent to ALSA's null
# device, the event log kept in a folder, help pages handed to xdg-open. With no display it runs under Xvfb.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/ShareWatcher/ShareWatcher.csproj" -v q -nologo
export MONO_IOMAP=all
export ALSA_CONFIG_PATH="/usr/share/alsa/alsa.conf:$here/ShareWatcher/alsa-null.conf"
export MONO_EVENTLOG_TYPE="local:${XDG_DATA_HOME:-$HOME/.local/share}/ShareWatcher-eventlog"
export MONO_HELP_VIEWER="${MONO_HELP_VIEWER:-xdg-open}"
cd "$here/ShareWatcher/bin/Debug/net48"
if [ -n "$DISPLAY" ]; then
    exec mono ShareWatcher.exe "$@"
fi
exec xvfb-run -a -s "-screen 0 1280x900x24" mono ShareWatcher.exe "$@"
