#!/usr/bin/env python3
"""Stand-in for the maker's version-check server (AppLib.Update, MiscCtrl.UpdateVersionBtnCtrl).

Serves the latest version of the program found on this machine: the highest file version of the
.exe files given (or found in the folders given), or --version. The program's setting
"<SoftwareRegKey>\\Config\\Servers" / "Version" must point at http://localhost:<port>/version.
  GET /version        -> version=..., url=http://<host>/telechargement, minversion=...
  GET /telechargement -> the download page of that version
Usage: version-server.py [--port 8642] [--version 3.24.0.0] [--minversion V] [EXE_OR_DIR ...]
"""
import argparse, glob, os, struct
from http.server import BaseHTTPRequestHandler, HTTPServer


def file_version(path):
    """FileVersion of a PE file, read from its VS_FIXEDFILEINFO block."""
    data = open(path, "rb").read()
    i = data.find(b"\xbd\x04\xef\xfe")
    if i < 0:
        return None
    ms, ls = struct.unpack_from("<II", data, i + 8)
    return (ms >> 16, ms & 0xFFFF, ls >> 16, ls & 0xFFFF)


def latest(paths):
    exes = []
    for p in paths:
        exes += glob.glob(os.path.join(p, "**", "*.exe"), recursive=True) if os.path.isdir(p) else [p]
    versions = [v for v in map(file_version, exes) if v]
    return ".".join(map(str, max(versions))) if versions else None


a = argparse.ArgumentParser()
a.add_argument("--port", type=int, default=8642)
a.add_argument("--version")
a.add_argument("--minversion", default="")
a.add_argument("paths", nargs="*")
args = a.parse_args()
VERSION = args.version or latest(args.paths)
if not VERSION:
    raise SystemExit("aucune version trouvée : donnez --version ou un .exe")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        host = self.headers.get("Host", "localhost:%d" % args.port)
        if self.path.startswith("/version"):
            body, kind = "version=%s\nurl=http://%s/telechargement\nminversion=%s\n" % (VERSION, host, args.minversion), "text/plain"
        elif self.path.startswith("/telechargement"):
            body, kind = "<html><body><h1>Version %s</h1><p>Téléchargement de la version %s.</p></body></html>" % (VERSION, VERSION), "text/html"
        else:
            self.send_error(404)
            return
        data = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", kind + "; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


print("serveur des versions : version %s sur le port %d" % (VERSION, args.port), flush=True)
HTTPServer(("localhost", args.port), Handler).serve_forever()
