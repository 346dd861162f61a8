#!/usr/bin/env bash
# Starts the 762 SLDD test GUI with its stand-ins: the Aardvark adapter and the 762 on its bus
# (built into the program), and the serial 762 (stubs/Serial762) behind a socat
# pseudo-terminal at /dev/ttyUSB762, with stubs/ptyioctl preloaded so Mono's SerialPort opens it.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
gcc -shared -fPIC -o "$top/stubs/ptyioctl/libptyioctl.so" "$top/stubs/ptyioctl/ptyioctl.c" -ldl
dotnet build "$top/src/My762SLDDTestGUI/My762SLDDTestGUI.csproj" -nologo -v q
dotnet build "$top/stubs/Serial762/Serial762.csproj" -nologo -v q
cd "$top/stubs/Serial762/bin/Debug/net48"
socat PTY,link=/dev/ttyUSB762,raw,echo=0 "EXEC:mono Serial762.exe" &
trap 'kill $!' EXIT
cd "$top/src/My762SLDDTestGUI/bin/Debug/net48"
LD_PRELOAD="$top/stubs/ptyioctl/libptyioctl.so" mono My762SLDDTestGUI.exe
