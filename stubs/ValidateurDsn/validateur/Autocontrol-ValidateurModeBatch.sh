#!/bin/sh
# Stand-in for the DSN validator's batch command: runs ValidateurDsn.exe beside this folder.
exec mono "$(dirname "$0")/../ValidateurDsn.exe" "$@"
