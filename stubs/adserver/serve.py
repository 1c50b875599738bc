# Stand-in for the game's ad server, not the real one: python3's http.server serving the files of a
# folder (this one unless a second argument names another) by the path of the request on 127.0.0.1,
# also when the request names the whole URL, as one sent through a proxy does.
# Usage: python3 serve.py [PORT [FOLDER]]; it prints the port it listens on.
import functools, http.server, os, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def do_GET(self):
        self.path = urllib.parse.urlsplit(self.path).path
        super().do_GET()


port = int(sys.argv[1]) if len(sys.argv) > 1 else 8000
folder = sys.argv[2] if len(sys.argv) > 2 else os.path.dirname(os.path.abspath(__file__))
server = http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=folder))
print(server.server_port, flush=True)
server.serve_forever()
