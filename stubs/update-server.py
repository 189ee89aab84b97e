#!/usr/bin/env python3
# Stand-in for the update server: serves the files under a folder by the requested URL's path and
# answers 404 for what it does not hold. The program reaches it through http_proxy, so its requests
# carry whole URLs (GET http://host/path); the host is ignored.
# Usage: update-server.py PORT FOLDER
import functools, http.server, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


port, folder = int(sys.argv[1]), sys.argv[2]
http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=folder)).serve_forever()
