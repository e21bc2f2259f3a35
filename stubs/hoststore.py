#!/usr/bin/env python3
# Stand-in for the host store web server, which can't be reached from these machines.
# Serves the files of a folder on 127.0.0.1 through Python's http.server; 404 for a missing one.
# ipStore reaches it as its HTTP proxy, so the request line carries the whole URL: files are
# served by that URL's path. Usage: hoststore.py FOLDER PORT
import functools
import http.server
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


handler = functools.partial(Handler, directory=sys.argv[1])
http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), handler).serve_forever()
