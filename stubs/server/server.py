#!/usr/bin/env python3
"""Stand-in for the academy and media web servers (academy.example, media.example).

The program reaches them through http_proxy, so each GET arrives with the absolute URL; the
answer is the file under this folder named by host and path (media.example/privaza/VideoPath.txt).
A file that isn't here answers 404, as the member roster 會員名冊.txt always does: the licence
server is not stood in for. Usage: server.py PORT
"""
import http.server
import os
import sys
import urllib.parse

ROOT = os.path.dirname(os.path.abspath(__file__))


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "").split(":")[0]
        path = os.path.normpath(os.path.join(ROOT, host, urllib.parse.unquote(url.path).lstrip("/")))
        if not path.startswith(ROOT + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
