#!/usr/bin/env python3
"""Stand-in for the outside servers that the program talks to, listening on 127.0.0.1 only.

One HTTP port serves:
  - the program's web site: the files under site/ beside this script (mail templates,
    Response.txt, NewsLength.txt, news.tbnk), and each log that WebLog posts, kept as one
    line "PATH FIELDS" in weblog.txt;
  - /checkip: the caller's own address, "Current IP Address: ADDRESS" in a page;
  - /xml/ADDRESS: the location of an address from the small table below, as XML, else 404.
One SMTP port takes mail over plain SMTP and keeps each message whole in outbox/.
weblog.txt and outbox/ are written to the folder given by --data (the current one by default).

  python3 stubs/servers.py [--http-port 8480] [--smtp-port 8425] [--data DIR] [--point CONFIG]

--point CONFIG first writes these addresses into the program's .config file (Tabunganku.exe.config).
"""
import argparse
import http.server
import os
import re
import socketserver
import threading
import urllib.parse

SITE = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'site')

# Address: (CountryName, City, Latitude, Longitude)
LOCATIONS = {
    '127.0.0.1': ('Indonesia', 'Jakarta', '-6.2', '106.8'),
    '203.0.113.7': ('Indonesia', 'Bandung', '-6.9', '107.6'),
    '198.51.100.20': ('Malaysia', 'Kuala Lumpur', '3.1', '101.7'),
}


class WebHandler(http.server.BaseHTTPRequestHandler):
    data = '.'

    def reply(self, code, body, kind='text/html'):
        body = body.encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', kind + '; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        path = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path)
        if path == '/checkip':
            self.reply(200, '<html><head><title>Current IP Check</title></head><body>'
                            'Current IP Address: %s</body></html>' % self.client_address[0])
        elif path.startswith('/xml/'):
            address = path[len('/xml/'):]
            place = LOCATIONS.get(address)
            if place is None:
                self.reply(404, 'Not Found', 'text/plain')
            else:
                self.reply(200, '<?xml version="1.0" encoding="UTF-8"?><Response><IP>%s</IP>'
                                '<CountryName>%s</CountryName><City>%s</City><Latitude>%s</Latitude>'
                                '<Longitude>%s</Longitude></Response>' % ((address,) + place), 'text/xml')
        else:
            file = os.path.normpath(os.path.join(SITE, path.lstrip('/')))
            if not file.startswith(SITE + os.sep) or not os.path.isfile(file):
                self.reply(404, 'Not Found', 'text/plain')
                return
            with open(file, encoding='utf-8') as f:
                self.reply(200, f.read(), 'text/plain' if file.endswith(('.txt', '.tbnk')) else 'text/html')

    def do_POST(self):
        fields = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        with open(os.path.join(self.data, 'weblog.txt'), 'a', encoding='utf-8') as f:
            f.write('%s %s\n' % (urllib.parse.urlsplit(self.path).path, fields))
        self.reply(200, 'OK', 'text/plain')

    def log_message(self, format, *args):
        pass


class SmtpHandler(socketserver.StreamRequestHandler):
    data = '.'
    lock = threading.Lock()
    count = 0

    def say(self, line):
        self.wfile.write((line + '\r\n').encode('ascii'))

    def handle(self):
        self.say('220 localhost ESMTP')
        for raw in self.rfile:
            verb = raw.decode('ascii', 'replace').strip().split(' ')[0].upper()
            if verb == 'EHLO' or verb == 'HELO':
                self.say('250 localhost')
            elif verb in ('MAIL', 'RCPT', 'RSET', 'NOOP'):
                self.say('250 OK')
            elif verb == 'DATA':
                self.say('354 End data with <CR><LF>.<CR><LF>')
                lines = []
                for line in self.rfile:
                    if line in (b'.\r\n', b'.\n'):
                        break
                    lines.append(line[1:] if line.startswith(b'.') else line)
                with SmtpHandler.lock:
                    SmtpHandler.count += 1
                    name = os.path.join(self.data, 'outbox', 'mail%04d.eml' % SmtpHandler.count)
                with open(name, 'wb') as f:
                    f.write(b''.join(lines))
                self.say('250 OK: queued')
            elif verb == 'QUIT':
                self.say('221 Bye')
                return
            else:
                self.say('502 Command not implemented')


def point(config, http_port, smtp_port):
    """Writes the stand-in's addresses into the program's application settings."""
    site = 'http://127.0.0.1:%d/' % http_port
    values = {'WebSite': site, 'NewsSite': site + 'Tabunganku/', 'CheckIpUrl': site + 'checkip',
              'GeoIpUrl': site + 'xml/', 'SmtpHost': '127.0.0.1', 'SmtpPort': str(smtp_port), 'SmtpSsl': 'False'}
    with open(config, encoding='utf-8') as f:
        text = f.read()
    for name, value in values.items():
        text = re.sub(r'(<setting name="%s"[^>]*>\s*<value>)[^<]*' % name, lambda m: m.group(1) + value, text)
    with open(config, 'w', encoding='utf-8') as f:
        f.write(text)


def main():
    parser = argparse.ArgumentParser(description='Stand-in web site, IP check, location look-up and mail server.')
    parser.add_argument('--http-port', type=int, default=8480)
    parser.add_argument('--smtp-port', type=int, default=8425)
    parser.add_argument('--data', default='.')
    parser.add_argument('--point', metavar='CONFIG')
    args = parser.parse_args()
    if args.point:
        point(args.point, args.http_port, args.smtp_port)
    os.makedirs(os.path.join(args.data, 'outbox'), exist_ok=True)
    WebHandler.data = SmtpHandler.data = args.data
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    web = http.server.ThreadingHTTPServer(('127.0.0.1', args.http_port), WebHandler)
    smtp = socketserver.ThreadingTCPServer(('127.0.0.1', args.smtp_port), SmtpHandler)
    threading.Thread(target=smtp.serve_forever, daemon=True).start()
    print('web site on http://127.0.0.1:%d/, mail on 127.0.0.1:%d' % (args.http_port, args.smtp_port), flush=True)
    web.serve_forever()


if __name__ == '__main__':
    main()
