#!/usr/bin/env python3
"""Stand-in for tumblr's web servers, which can't be reached here.

An HTTP proxy on 127.0.0.1 that serves SITE/HOST/PATH from a site folder (index.html for a path
ending in /, 404 for anything the folder does not hold). It answers CONNECT host:443 with TLS,
with a certificate for tumblr.com and *.tumblr.com that it makes with openssl outside the repo
and adds to Mono's trust store (cert-sync --user).

Usage: tumblr_standin.py SITE COMMAND [ARG...]
Runs COMMAND with http_proxy pointing at the stand-in, and stops when COMMAND ends.
"""
import http.server
import os
import ssl
import subprocess
import sys
import threading
import urllib.parse

CERT_DIR = os.path.join(os.path.expanduser("~"), ".cache", "tumblr_standin")


def make_certificate():
    cert, key = os.path.join(CERT_DIR, "cert.pem"), os.path.join(CERT_DIR, "key.pem")
    if not os.path.exists(cert):
        os.makedirs(CERT_DIR, exist_ok=True)
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                        "-keyout", key, "-out", cert, "-subj", "/CN=tumblr.com",
                        "-addext", "subjectAltName=DNS:tumblr.com,DNS:*.tumblr.com",
                        "-addext", "basicConstraints=critical,CA:TRUE"],
                       check=True, stderr=subprocess.DEVNULL)
    subprocess.run(["cert-sync", "--user", cert], check=True, stdout=subprocess.DEVNULL)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    return context


class Handler(http.server.BaseHTTPRequestHandler):
    site = None
    context = None
    tunnel_host = None

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        path = os.path.join(self.site, self.tunnel_host or url.hostname or "", url.path.lstrip("/"))
        if url.path.endswith("/"):
            path = os.path.join(path, "index.html")
        path = os.path.realpath(path)
        if not path.startswith(self.site + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        self.wfile.flush()
        self.tunnel_host = self.path.rsplit(":", 1)[0]
        self.connection = self.context.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile("rb")
        self.wfile = self.connection.makefile("wb")
        self.close_connection = False

    def log_message(self, format, *args):
        pass


def main():
    if len(sys.argv) < 3:
        sys.exit(__doc__)
    Handler.site = os.path.realpath(sys.argv[1])
    Handler.context = make_certificate()
    server = http.server.ThreadingHTTPServer(("127.0.0.1", 0), Handler)
    threading.Thread(target=server.serve_forever, daemon=True).start()
    env = dict(os.environ, http_proxy="http://127.0.0.1:%d" % server.server_port)
    code = subprocess.call(sys.argv[2:], env=env)
    server.shutdown()
    sys.exit(code)


if __name__ == "__main__":
    main()
