#!/usr/bin/env python3
"""Stand-in for SnapShot's hosting server (http://snapshot.example/), for trying the program here.

It is not that server: it keeps its accounts, uploads and results in memory and in one folder. Start
the program with http_proxy pointing at it; it answers the requests SnapShot makes:
  POST /api/upload_file.php   stores the multipart field "file" for a known account
  GET  /api/get_result.php    the result recorded for a return number
  GET  /api/get_version.php   the newest version
  GET  /<name>                a stored image
"""
import argparse
import email.parser
import email.policy
import hashlib
import http.server
import os
import urllib.parse


class Handler(http.server.BaseHTTPRequestHandler):
    def reply(self, body, content_type="text/plain"):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        query = urllib.parse.parse_qs(url.query)
        if url.path == "/api/get_version.php":
            self.reply(self.server.version.encode())
        elif url.path == "/api/get_result.php":
            self.reply(self.server.results.get(query.get("return", [""])[0], "").encode())
        else:
            name = os.path.basename(url.path)
            path = os.path.join(self.server.folder, name)
            if name and os.path.isfile(path):
                with open(path, "rb") as f:
                    self.reply(f.read(), "image/" + os.path.splitext(name)[1].lstrip(".").replace("jpg", "jpeg"))
            else:
                self.send_error(404)

    def do_POST(self):
        url = urllib.parse.urlsplit(self.path)
        if url.path != "/api/upload_file.php":
            self.send_error(404)
            return
        query = {k: v[0] for k, v in urllib.parse.parse_qs(url.query, keep_blank_values=True).items()}
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            self.store(query, body)
        finally:
            # The result is recorded before the answer, so the client's next request finds it.
            self.reply(b"")

    def store(self, query, body):
        password = self.server.accounts.get(query.get("username"))
        if password is None or hashlib.md5(password.encode()).hexdigest() != query.get("password"):
            self.server.results[query.get("return", "")] = "ERROR\nWrong user name or password."
            return

        message = email.parser.BytesParser(policy=email.policy.default).parsebytes(
            b"Content-Type: " + self.headers.get("Content-Type", "").encode() + b"\r\n\r\n" + body)
        upload = next((part for part in message.iter_parts() if part.get_param("name", header="content-disposition") == "file"), None)
        if upload is None:
            self.server.results[query.get("return", "")] = "ERROR\nNo file was uploaded."
            return

        self.server.count += 1
        name = "%s%d%s" % (query.get("prefix", ""), self.server.count, os.path.splitext(upload.get_filename() or "")[1])
        with open(os.path.join(self.server.folder, name), "wb") as f:
            f.write(upload.get_payload(decode=True))
        self.server.results[query.get("return", "")] = "OK\nhttp://snapshot.example/" + name


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8765)
    parser.add_argument("--folder", default="uploads", help="where uploaded images are stored")
    parser.add_argument("--account", action="append", default=[], help="name:password, may be repeated")
    parser.add_argument("--version", default="1.0.0.0", help="what get_version.php answers")
    args = parser.parse_args()

    os.makedirs(args.folder, exist_ok=True)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.folder = args.folder
    server.accounts = dict(account.split(":", 1) for account in args.account)
    server.version = args.version
    server.results = {}
    server.count = 0
    server.serve_forever()


if __name__ == "__main__":
    main()
