#!/bin/bash
# Stand-in for the download site: serves the folder site/ on 127.0.0.1 (port $1, default 8088).
cd "$(dirname "$0")/site" && exec python3 -m http.server --bind 127.0.0.1 "${1:-8088}"
