#!/usr/bin/env bash
# Device stand-in: starts Settings+ on a fresh copy of the device registry seed (stubs/registry).
# The copy goes into a new folder, which becomes HOME (HKCU), MONO_REGISTRY_PATH's parent (HKLM)
# and the working directory; the folder is printed so that its registry can be read, and a
# wallpaper put there as the file "\windows\stwater.jpg".
set -e
here=$(cd "$(dirname "$0")/.." && pwd)
dir=$(mktemp -d)
mkdir -p "$dir/.mono"
cp -r "$here/stubs/registry" "$dir/.mono/registry"
echo "$dir"
cd "$dir"
HOME="$dir" MONO_REGISTRY_PATH="$dir/.mono/registry" exec mono "$here/src/bin/Debug/net48/Settings.exe"
