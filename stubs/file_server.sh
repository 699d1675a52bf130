#!/usr/bin/env bash
# Stand-in for the file server: Debian's python3-pyftpdlib, an anonymous FTP server with write
# access on 127.0.0.1, serving one folder.   file_server.sh PORT FOLDER
set -eu
mkdir -p "$2"
exec /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$1" -w -d "$2"
