# Stand-in for the KMA mid-term forecast feed (www.kma.go.kr mid-term-xml.jsp), served on 127.0.0.1 (no network here).
import datetime
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "forecast.txt")


def build_xml():
    today = datetime.date.today()
    parts = ['<?xml version="1.0" encoding="utf-8"?>\n<rss><channel><item><description><body>\n']
    with open(DATA, encoding="utf-8") as f:
        for line in f:
            fields = line.strip().split("|")
            if line.startswith("#") or len(fields) < 2:
                continue
            parts.append("<location><city>%s</city>" % escape(fields[0]))
            for i, day in enumerate(fields[1:]):
                cond, tmin, tmax = [s.strip() for s in day.split(",")]
                date = today + datetime.timedelta(days=i + 1)
                parts.append("<data><tmEf>%s 00:00</tmEf><wf>%s</wf><tmn>%s</tmn><tmx>%s</tmx></data>"
                             % (date.isoformat(), escape(cond), escape(tmin), escape(tmax)))
            parts.append("</location>\n")
    parts.append("</body></description></item></channel></rss>\n")
    return "".join(parts).encode("utf-8")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path.split("?")[0].endswith("mid-term-xml.jsp"):
            body = build_xml()
            self.send_response(200)
            self.send_header("Content-Type", "text/xml; charset=utf-8")
        else:
            body = b"not found\n"
            self.send_response(404)
            self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, fmt, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
