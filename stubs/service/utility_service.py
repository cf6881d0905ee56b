# Stand-in for the MiteRen.Net web service (/ws/utility.asmx, SOAP 1.1) used by the Upload Manager; it does the work on disk.
"""Usage: python3 utility_service.py --port PORT --data DIR --user NAME --password PW

DATA layout:
  partial/<CHECKSUM>          bytes received so far for an upload
  partial/<CHECKSUM>.json     metadata given to GetUpload
  files/<type>/<id>/<name>    completed uploads (+ <name>.json metadata)
  removed.jsonl, dicom.jsonl, vitals.jsonl, unquarantine.jsonl   one JSON object per call
"""
import argparse, base64, binascii, hashlib, json, os, re, secrets, threading
import xml.etree.ElementTree as ET
from http.cookies import SimpleCookie
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = "http://secondopinion.net/"
ENV_HEAD = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope '
            'xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" '
            'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" '
            'xmlns:xsd="http://www.w3.org/2001/XMLSchema"><soap:Body>')
ENV_TAIL = '</soap:Body></soap:Envelope>'
CHECKSUM_RE = re.compile(r"[0-9A-F]{32}")
LOCK = threading.Lock()
SESSIONS = set()
CFG = None  # argparse namespace


class Fault(Exception):
    def __init__(self, text, code="soap:Client"):
        super().__init__(text)
        self.code = code


def local(tag):
    return tag.rsplit("}", 1)[-1]


class Op:
    """The operation element of the request, with typed access to its children."""
    def __init__(self, el):
        self.el = el
        self.kids = {local(c.tag): c for c in el}

    def get(self, name, kind=str, required=True):
        el = self.kids.get(name)
        if el is None:
            if required:
                raise Fault("Missing parameter: " + name)
            return None
        value = (el.text or "").strip() if kind is not str else (el.text or "")
        try:
            if kind is int:
                return int(value)
            if kind is bytes:
                return base64.b64decode(value, validate=False)
        except (ValueError, binascii.Error):
            raise Fault("Bad value for parameter: " + name)
        return value


def data(*parts):
    return os.path.join(CFG.data, *parts)


def append_jsonl(name, obj):
    with open(data(name), "a", encoding="utf-8") as f:
        f.write(json.dumps(obj) + "\n")


def checked_checksum(op):
    checksum = op.get("checksum")
    if not CHECKSUM_RE.fullmatch(checksum):
        raise Fault("checksum must be 32 uppercase hex digits")
    return checksum


def plain_name(value, what):
    name = os.path.basename((value or "").replace("\\", "/").strip())
    if name in ("", ".", ".."):
        raise Fault("Bad " + what)
    return name


def md5_of(path):
    h = hashlib.md5()
    with open(path, "rb") as f:
        for block in iter(lambda: f.read(1 << 20), b""):
            h.update(block)
    return h.hexdigest().upper()


# ---- operations: each returns the inner XML of <OPResult>, or None for void ----

def op_GetUpload(op):
    checksum = checked_checksum(op)
    meta = {"filename": op.get("filename", required=False), "checksum": checksum,
            "type": op.get("type", required=False), "id": op.get("id", int),
            "tags": op.get("tags", required=False), "notes": op.get("notes", required=False),
            "description": op.get("description", required=False), "uid": op.get("uid", int)}
    with open(data("partial", checksum + ".json"), "w", encoding="utf-8") as f:
        json.dump(meta, f)
    rel, size = "partial/" + checksum, 0
    if os.path.isfile(data(rel)):
        size = os.path.getsize(data(rel))
    return "<Offset>%d</Offset><UploadPath>%s</UploadPath>" % (size, escape(rel))


def op_UploadFile2(op):
    chunk, offset = op.get("b", bytes), op.get("offset", int)
    rel = op.get("uploadPath").strip()
    path = os.path.realpath(os.path.join(CFG.data, rel.replace("\\", "/")))
    if os.path.dirname(path) != os.path.realpath(data("partial")) or path.endswith(".json"):
        raise Fault("uploadPath is not an upload file: " + rel)
    if offset < 0:
        raise Fault("offset must not be negative")
    with open(path, "r+b" if os.path.exists(path) else "wb") as f:
        f.seek(offset)
        f.write(chunk)
    return str(os.path.getsize(path))


def op_UploadCompleteNew2(op):
    checksum = checked_checksum(op)
    ftype, filename = plain_name(op.get("type"), "type"), plain_name(op.get("filename"), "filename")
    fid, uid = op.get("id", int), op.get("uid", int)
    op.get("mode", int, required=False)
    part = data("partial", checksum)
    if not os.path.isfile(part) or md5_of(part) != checksum.upper():
        return "false"
    meta = {}
    if os.path.isfile(part + ".json"):
        with open(part + ".json", encoding="utf-8") as f:
            meta = json.load(f)
    dest_dir = data("files", ftype, str(fid))
    os.makedirs(dest_dir, exist_ok=True)
    dest = os.path.join(dest_dir, filename)
    os.replace(part, dest)
    info = {"filename": filename, "checksum": checksum, "type": ftype, "id": fid, "uid": uid,
            "tags": meta.get("tags"), "notes": meta.get("notes"), "description": meta.get("description")}
    with open(dest + ".json", "w", encoding="utf-8") as f:
        json.dump(info, f)
    if os.path.exists(part + ".json"):
        os.remove(part + ".json")
    return "true"


def op_uploadRemoved(op):
    checksum = checked_checksum(op)
    for path in (data("partial", checksum), data("partial", checksum + ".json")):
        if os.path.exists(path):
            os.remove(path)
    append_jsonl("removed.jsonl", {"checksum": checksum})
    return None


def op_addDICOM(op):
    append_jsonl("dicom.jsonl", {"url": op.get("url", required=False), "name": op.get("name", required=False),
                                 "userID": op.get("userID", int), "type": op.get("type", required=False),
                                 "id": op.get("id", int), "date": op.get("date", required=False)})
    return None


def op_AddVitals(op):
    req = op.kids.get("request")
    if req is None:
        raise Fault("Missing parameter: request")
    rec = {local(c.tag): c.text or "" for c in req if local(c.tag) != "Glucose"}
    rec["Glucose"] = [dict({local(k): v for k, v in g.attrib.items()}, value=g.text or "")
                      for g in req.iter() if local(g.tag) == "GLUCOSE"]
    append_jsonl("vitals.jsonl", rec)
    try:
        ok = int(rec.get("patientID", "").strip()) > 0
    except ValueError:
        ok = False
    return "true" if ok else "false"


def op_UnQuarantineObj(op):
    req = op.kids.get("request")
    fields = None if req is None else {local(c.tag): c.text or "" for c in req}
    append_jsonl("unquarantine.jsonl", {"request": fields})
    return "false" if req is None else "true"


OPS = {name[3:]: fn for name, fn in globals().items() if name.startswith("op_")}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def read_body(self):
        if "chunked" in self.headers.get("Transfer-Encoding", "").lower():
            body = b""
            while True:
                size = int(self.rfile.readline().split(b";")[0].strip(), 16)
                if size == 0:
                    while self.rfile.readline().strip():  # trailers
                        pass
                    return body
                body += self.rfile.read(size)
                self.rfile.readline()
        return self.rfile.read(int(self.headers.get("Content-Length") or 0))

    def reply(self, status, xml, cookie=None):
        payload = (ENV_HEAD + xml + ENV_TAIL).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(payload)))
        if cookie:
            self.send_header("Set-Cookie", "SessionId=%s; path=/" % cookie)
        self.end_headers()
        self.wfile.write(payload)

    def do_POST(self):
        try:
            body = self.read_body()
            if self.path.split("?")[0].lower() != "/ws/utility.asmx":
                raise Fault("No such service: " + self.path)
            try:
                root = ET.fromstring(body)
            except ET.ParseError as e:
                raise Fault("Malformed XML: %s" % e)
            soap_body = next((el for el in root if local(el.tag) == "Body"), None)
            op_el = next(iter(soap_body), None) if soap_body is not None else None
            if op_el is None:
                raise Fault("No operation in SOAP body")
            name = local(op_el.tag)
            if name not in OPS and name != "AndroidAuth":
                raise Fault("Unknown operation: " + name)
            op = Op(op_el)
            cookie = None
            if name == "AndroidAuth":
                ok = op.get("username", required=False) == CFG.user and \
                    op.get("password", required=False) == CFG.password
                if ok:
                    cookie = secrets.token_hex(16)
                    with LOCK:
                        SESSIONS.add(cookie)
                result = "<Authenticated>%s</Authenticated>" % ("true" if ok else "false")
            else:
                jar = SimpleCookie(self.headers.get("Cookie", ""))
                with LOCK:
                    if "SessionId" not in jar or jar["SessionId"].value not in SESSIONS:
                        raise Fault("Not authenticated")
                    os.makedirs(data("partial"), exist_ok=True)
                    result = OPS[name](op)
            if result is None:
                xml = '<%sResponse xmlns="%s" />' % (name, NS)
            else:
                xml = '<{0}Response xmlns="{1}"><{0}Result>{2}</{0}Result></{0}Response>'.format(name, NS, result)
            self.reply(200, xml, cookie)
        except Exception as e:
            code = e.code if isinstance(e, Fault) else "soap:Server"
            self.reply(500, "<soap:Fault><faultcode>%s</faultcode><faultstring>%s</faultstring></soap:Fault>"
                       % (code, escape(str(e) or type(e).__name__)))


def main():
    global CFG
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--port", type=int, required=True)
    p.add_argument("--data", required=True)
    p.add_argument("--user", required=True)
    p.add_argument("--password", required=True)
    CFG = p.parse_args()
    CFG.data = os.path.realpath(CFG.data)
    os.makedirs(os.path.join(CFG.data, "partial"), exist_ok=True)
    ThreadingHTTPServer.request_queue_size = 64  # listen backlog; the default 5 drops bursts
    server = ThreadingHTTPServer(("127.0.0.1", CFG.port), Handler)
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
