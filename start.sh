#!/bin/bash
# Builds the program, starts the IMDb stand-in (stubs/imdb) and then the program with http_proxy
# pointing at it. The program runs in its build output folder, where settings.xml is read.
cd "$(dirname "$0")" || exit 1
dotnet build src -nologo -v quiet || exit 1
PORT=${IMDB_PORT:-8642}
python3 stubs/imdb/imdb.py "$PORT" &
STANDIN=$!
trap 'kill $STANDIN' EXIT
cd src/bin/Debug/net48 && MONO_IOMAP=all http_proxy=http://127.0.0.1:$PORT mono Sample.exe
