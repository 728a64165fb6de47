#!/bin/bash
# Installs what the program, its stand-ins and its tests need where it is missing, then builds
# the shim that lets Mono open the stand-in's pseudo-terminal, and the given project.
# Usage: bash build.sh PROJECT
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v gcc >/dev/null \
    || ! command -v xdg-open >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel xvfb gcc python3 xdg-utils
fi
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
dotnet build "$1" -nologo -v q -clp:ErrorsOnly
