# Stand-in for the licence service's API.ashx: it knows no account and no machine, so it always refuses.
import json, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse

class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        job = parse_qs(urlparse(self.path).query).get("job", [""])[0]
        body = json.loads(self.rfile.read(int(self.headers["Content-Length"])))
        if job == "Login":
            answer = {"Result": 1, "Message": "Unknown user " + body["Username"]}
        elif job == "GetEnabledFeatures":
            answer = {"Result": 1, "EnabledFeatures": []}
        else:
            return self.send_error(404)
        self.send_response(200)
        self.end_headers()
        self.wfile.write(json.dumps(answer).encode())

HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
