#!/usr/bin/env python3
# Stands in for the program's update server: answers every GET with the latest version as
# plain text, the value the program reads from the URL in ZALSAZO_UPDATE_URL.
# Usage: update_server.py PORT [VERSION]   (without VERSION: the text of version.txt beside this file)
import http.server
import os
import sys

port = int(sys.argv[1])
if len(sys.argv) > 2:
    version = sys.argv[2]
else:
    with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "version.txt")) as f:
        version = f.read().strip()


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        body = version.encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", port), Handler).serve_forever()
