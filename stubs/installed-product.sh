#!/usr/bin/env bash
# Stand-in for the installed product and for the registry keys Windows always has, in Mono's
# registry store: the Uninstall entry that Tools.getActualVer reads, with the version given, and
# HKCU's Run key that the startup checkbox writes into.
# Usage: MONO_REGISTRY_PATH=DIR installed-product.sh VERSION
set -e
entry="$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/windows/currentversion/uninstall/minecraft tweaker"
mkdir -p "$entry" "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
printf '<values><value name="DisplayName" type="string">Minecraft Tweaker ver. %s</value></values>\n' "$1" > "$entry/values.xml"
