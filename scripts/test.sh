#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, CUPS), builds the solution and runs the tests under Xvfb.
# Extra arguments go to the xunit console runner (for example -class Full.Class.Name).
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb
fi
# Mono prints (the key sheet of the options) only to a printer CUPS knows: a queue that prints to
# nothing, as the test prints to a file. The scheduler is started here when it is not running.
if ! command -v cupsd >/dev/null || ! command -v lpadmin >/dev/null; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends cups-daemon cups-client
fi
cups_up() { [[ "$(lpstat -r 2>/dev/null)" == *"is running"* ]]; }
if ! cups_up; then
    cupsd -f & trap "kill $!" EXIT
    for _ in $(seq 50); do cups_up && break; sleep 0.1; done
fi
lpstat -p ScoreboardKeys >/dev/null 2>&1 || lpadmin -p ScoreboardKeys -E -v file:/dev/null
dotnet build Scoreboard.slnx
export MONO_IOMAP=all ALSA_CONFIG_PATH="$PWD/stubs/asound.conf"
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
# Under Mono HKEY_CURRENT_USER lies in $HOME/.mono/registry, which the tests clear and fill with
# options of their own: the runner gets a fresh HOME, so the user's saved options stay as they are.
home=$(mktemp -d)
status=0
HOME="$home" xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/Scoreboard.Tests/bin/Debug/net48/Scoreboard.Tests.dll \
    -parallel none -noshadow "$@" 2>&1 | tee "$log" || status=$?
# The runner's summary line reads "Total: N, Errors: E, Failed: F, Skipped: S"
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -n 1 |
    { read -r total errors failed skipped || exit 1
      echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
      [ "$((failed + errors))" -eq 0 ]; } || status=1
rm -rf "$log" "$home"
exit "$status"
