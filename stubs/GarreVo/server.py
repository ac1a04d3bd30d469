#!/usr/bin/env python3
"""Stand-in for the GarreVo SOAP web service: a small HTTPS server on 127.0.0.1 that serves
/webService.php for one account (login and SHA-1 of its password), stores each registered message
as a JSON file and reports the stored messages' state.

    python3 server.py PORT LOGIN PASSWORD [STORE_DIR]

At its first start it makes a self-signed certificate for localhost in STORE_DIR and has Mono trust
it (cert-sync --user), so the add-in's own certificate check passes."""
import base64, glob, hashlib, http.server, json, os, ssl, subprocess, sys, time
from xml.etree import ElementTree
from xml.sax.saxutils import escape

NS = "http://www.garrevo.example/"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="%s"><s:Body>%s</s:Body></s:Envelope>'
            % (SOAP, body)).encode("utf-8")


class Handler(http.server.BaseHTTPRequestHandler):
    def reply(self, status, body):
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def fault(self, text):
        self.reply(500, envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>%s</faultstring></s:Fault>"
                                 % escape(text)))

    def do_POST(self):
        if self.path != "/webService.php":
            return self.reply(404, b"")
        request = ElementTree.fromstring(self.rfile.read(int(self.headers.get("Content-Length", 0))))
        operation = request.find("{%s}Body" % SOAP)[0]
        fields = {child.tag.split("}")[1]: child.text or "" for child in operation}
        account = self.server.login + ":" + hashlib.sha1(self.server.password.encode("utf-8")).hexdigest()
        if self.headers.get("Authorization") != "Basic " + base64.b64encode(account.encode("utf-8")).decode():
            return self.fault("Usuario o contraseña incorrectos")
        name = operation.tag.split("}")[1]
        if name == "RegistrarMensajeRequest":
            self.registrar(fields)
        elif name == "EstadoMensajesRequest":
            self.estado(fields)
        else:
            self.fault("Operacion desconocida: " + name)

    def registrar(self, fields):
        fields["Fecha"] = time.strftime("%Y-%m-%d %H:%M:%S")
        fields["Estado"] = "Registrado"
        stored = json.dumps(fields, ensure_ascii=False, sort_keys=True)
        digest = hashlib.sha1(stored.encode("utf-8")).hexdigest()
        with open(os.path.join(self.server.store, "%d-%s.json" % (time.time_ns(), digest)), "w", encoding="utf-8") as f:
            f.write(stored)
        resultado = "Mensaje certificado registrado para %s <%s>" % (fields["NombreDestinatario"], fields["CorreoDestinatario"])
        self.reply(200, envelope('<RegistrarMensajeResponse xmlns="%s"><hash>%s</hash></RegistrarMensajeResponse>'
                                 % (NS, escape("hash=%s\nresultado=%s" % (digest, resultado)))))

    def estado(self, fields):
        lines = []
        for path in sorted(glob.glob(os.path.join(self.server.store, "*.json"))):
            with open(path, encoding="utf-8") as f:
                m = json.load(f)
            if m["idUsuario"] == fields.get("idUsuario"):
                destinatario = "%s <%s>" % (m["NombreDestinatario"], m["CorreoDestinatario"])
                lines.append("\t".join([m["Fecha"], destinatario, m["Asunto"], m["Estado"]]))
        self.reply(200, envelope('<EstadoMensajesResponse xmlns="%s"><mensajes>%s</mensajes></EstadoMensajesResponse>'
                                 % (NS, escape("\n".join(lines)))))


def main():
    port, login, password = int(sys.argv[1]), sys.argv[2], sys.argv[3]
    store = os.path.abspath(sys.argv[4] if len(sys.argv) > 4 else "garrevo-data")
    os.makedirs(store, exist_ok=True)
    cert, key = os.path.join(store, "localhost.pem"), os.path.join(store, "localhost.key")
    if not os.path.exists(cert):
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-subj", "/CN=localhost/OU=%d" % time.time_ns(),
                        "-addext", "subjectAltName=DNS:localhost,IP:127.0.0.1", "-keyout", key, "-out", cert],
                       check=True, stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)
        subprocess.run(["cert-sync", "--user", cert], check=True, stdout=subprocess.DEVNULL)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    server.login, server.password, server.store = login, password, store
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print("GarreVo en https://localhost:%d/webService.php" % port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
