#!/usr/bin/env python3
"""Stand-in for the content hosts www.drivingtest.example and www.cysanix.example, which do not
exist here. An HTTP proxy for the program alone (http_proxy=http://127.0.0.1:8118): a proxy-form
request GET http://host/path is answered with the file stubs/<host>/<path>, 404 otherwise."""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

ROOT = os.path.dirname(os.path.abspath(__file__))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        path = os.path.join(ROOT, url.hostname or "", url.path.lstrip("/"))
        if not url.hostname or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8118), Handler).serve_forever()
