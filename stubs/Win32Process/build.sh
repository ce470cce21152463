#!/bin/sh
# Builds the stand-in for the Windows process functions (see win32process.c) into bin/, from where
# the DraneTia.AVBOSService build copies it next to the program. Run it before building the solution.
set -e
dir=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$dir/bin"
gcc -shared -fPIC -O2 -Wall -o "$dir/bin/libwin32process.so" "$dir/win32process.c" -lpthread
