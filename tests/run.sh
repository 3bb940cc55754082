#!/usr/bin/env bash
# Builds the program and its tests, starts a private dovecot-imapd on 127.0.0.1, runs the tests
# with xunit's console runner under Mono and Xvfb, stops dovecot, and exits non-zero on a failure.
set -u
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/Tests.csproj" -nologo -v q || exit 1
work=$(mktemp -d)
chmod 755 "$work"
port=${IMAP_PORT:-$((20000 + RANDOM % 20000))}
trap 'kill $(cat "$work/dovecot/run/master.pid" 2>/dev/null) 2>/dev/null; rm -rf "$work"' EXIT
"$here/dovecot.sh" "$work/dovecot" "$port" || exit 1
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
mkdir -p "$work/home"
(cd "$work" && HOME="$work/home" TMPDIR="$work" IMAP_PORT=$port MONO_IOMAP=all \
  xvfb-run -a mono "$runner" "$here/bin/Debug/net48/Tests.dll" -parallel none -noColor) | tee "$work/out.txt"
rc=${PIPESTATUS[0]}
counts=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$work/out.txt" | tail -1 | tr -dc '0-9 ')
read -r total errors failed skipped <<< "$counts"
echo "$((${total:-0} - ${errors:-0} - ${failed:-0} - ${skipped:-0})) passed, $((${errors:-0} + ${failed:-0})) failed"
[ "$rc" -eq 0 ] && [ "${total:-0}" -gt 0 ]
