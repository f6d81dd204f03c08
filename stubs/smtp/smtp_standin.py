#!/usr/bin/python3
"""Stand-in for the mail server that SOLVIZA's error report (FrmErrorReport) sends to.

The real SMTP server and the page that HelperFunctions.CheckForInternetConnection opens cannot
be reached here, so this small server takes their place on this machine:
- SMTP on port 587 (aiosmtpd, Debian's python3-aiosmtpd) with STARTTLS and AUTH; every message
  it receives is stored as a .eml file in the mail folder;
- HTTP on port 8025, answering the connection check's address.
Its certificate is made at start (openssl) and made trusted for Mono (update-ca-certificates,
cert-sync), which needs root.

Usage: /usr/bin/python3 stubs/smtp/smtp_standin.py [mail folder]   (default /tmp/solviza-mails)
"""
import datetime
import http.server
import os
import ssl
import subprocess
import sys
import tempfile
import threading
import time

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

HOST = "127.0.0.1"
SMTP_PORT = 587
HTTP_PORT = 8025
TRUSTED_CERT = "/usr/local/share/ca-certificates/solviza-smtp-standin.crt"


def make_certificate(folder):
    """A self-signed certificate for localhost, made trusted for Mono's SmtpClient."""
    cert = os.path.join(folder, "cert.pem")
    key = os.path.join(folder, "key.pem")
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "30",
                    "-subj", "/CN=localhost", "-addext", "subjectAltName=DNS:localhost,IP:127.0.0.1",
                    "-keyout", key, "-out", cert], check=True, capture_output=True)
    subprocess.run(["cp", cert, TRUSTED_CERT], check=True)
    subprocess.run(["update-ca-certificates"], check=True, capture_output=True)
    subprocess.run(["cert-sync", "/etc/ssl/certs/ca-certificates.crt"], check=True, capture_output=True)
    return cert, key


class MailFolderHandler:
    """Stores each received message as a file in the mail folder."""

    def __init__(self, folder):
        self.folder = folder

    async def handle_DATA(self, server, session, envelope):
        name = datetime.datetime.now().strftime("%Y%m%d-%H%M%S-%f") + ".eml"
        with open(os.path.join(self.folder, name), "wb") as mail:
            mail.write(b"X-Envelope-From: " + envelope.mail_from.encode() + b"\r\n")
            mail.write(b"X-Envelope-To: " + ", ".join(envelope.rcpt_tos).encode() + b"\r\n")
            mail.write(envelope.original_content or envelope.content)
        print("stored", name, "from", envelope.mail_from, "to", envelope.rcpt_tos, flush=True)
        return "250 OK"


def authenticate(server, session, envelope, mechanism, auth_data):
    """Takes any account with a user name and a password, as the sender's credentials are not ours to check."""
    return AuthResult(success=bool(getattr(auth_data, "login", None)) and bool(getattr(auth_data, "password", None)))


class CheckPage(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.end_headers()
        self.wfile.write(b"OK")

    def log_message(self, *args):
        pass


def main():
    mail_folder = sys.argv[1] if len(sys.argv) > 1 else "/tmp/solviza-mails"
    os.makedirs(mail_folder, exist_ok=True)
    cert, key = make_certificate(tempfile.mkdtemp(prefix="solviza-smtp-"))

    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.minimum_version = ssl.TLSVersion.TLSv1
    context.set_ciphers("DEFAULT:@SECLEVEL=0")
    context.load_cert_chain(cert, key)

    controller = Controller(MailFolderHandler(mail_folder), hostname=HOST, port=SMTP_PORT,
                            tls_context=context, require_starttls=True,
                            authenticator=authenticate, auth_require_tls=True)
    controller.start()

    page = http.server.ThreadingHTTPServer((HOST, HTTP_PORT), CheckPage)
    threading.Thread(target=page.serve_forever, daemon=True).start()

    print("SMTP stand-in on %s:%d, check page on http://localhost:%d/, mails in %s"
          % (HOST, SMTP_PORT, HTTP_PORT, mail_folder), flush=True)
    try:
        while True:
            time.sleep(3600)
    except KeyboardInterrupt:
        pass
    finally:
        page.shutdown()
        controller.stop()


if __name__ == "__main__":
    main()
