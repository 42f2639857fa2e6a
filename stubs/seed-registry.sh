#!/bin/sh
# Stand-in for the registry keys that every Windows has and that the programs open without a
# null check (RunOnce, Run, Uninstall, Winlogon, Clients\StartMenuInternet). Mono keeps its
# registry as folders, one a key, in lower case: HKLM under $MONO_REGISTRY_PATH (else Mono's
# machine store), so a fresh store only needs the folders.
store="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine"
for key in \
    software/microsoft/windows/currentversion/run \
    software/microsoft/windows/currentversion/runonce \
    software/microsoft/windows/currentversion/uninstall \
    "software/microsoft/windows nt/currentversion/winlogon" \
    software/clients/startmenuinternet
do
    mkdir -p "$store/$key"
done
