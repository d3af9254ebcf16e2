#!/usr/bin/env python3
"""Stand-in for the maker's licence server, which cannot be had here. It refuses every key.

Answers two requests, both POST:
- the key check of Utils.GetWebResponseInText (a form: key, hardwareId, licenseType, name,
  email) with "ERROR" and a message on the next line;
- the SOAP 1.1 GetKey of the licence installer's web-service proxy with a GetKeyResponse whose
  GetKeyResult has IsSuccessful false, no RegKey and a Message (in the request's namespace).

Usage: server.py [port]  -- listens on 127.0.0.1 (port 0 or none: a free one) and prints
"listening on <port>" when ready.
"""
import http.server
import re
import sys
from xml.sax.saxutils import escape

MESSAGE = 'This licence server is a stand-in: it refuses every key.'

SOAP_ANSWER = '''<?xml version="1.0" encoding="utf-8"?>
<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">
<soap:Body>
<GetKeyResponse xmlns="{ns}">
<GetKeyResult>
<IsSuccessful>false</IsSuccessful>
<Message>{message}</Message>
</GetKeyResult>
</GetKeyResponse>
</soap:Body>
</soap:Envelope>'''


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8', 'replace')
        soap = re.search(r'<(?:\w+:)?GetKey\b[^>]*xmlns(?::\w+)?="([^"]*)"', body)
        if soap:
            self.answer('text/xml; charset=utf-8', SOAP_ANSWER.format(ns=escape(soap.group(1)), message=escape(MESSAGE)))
        else:
            self.answer('text/plain; charset=utf-8', 'ERROR\n' + MESSAGE)

    def answer(self, content_type, text):
        data = text.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        sys.stderr.write('licence server: ' + format % args + '\n')


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 0
    server = http.server.HTTPServer(('127.0.0.1', port), Handler)
    print('listening on %d' % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
