#!/usr/bin/env bash
# Builds the native stand-ins in stubs/ (see README.md).
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o modemlines/libmodemlines.so modemlines/modemlines.c -ldl
gcc -shared -fPIC -o user32/libuser32.so user32/user32.c
