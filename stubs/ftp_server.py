# Stand-in FTP server for the Upload Manager's FTP uploads, on Debian's python3-pyftpdlib.
# Run with Debian's interpreter: /usr/bin/python3 stubs/ftp_server.py --port 2121 --root DIR --user U --password P
import argparse
import os

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class ResumingHandler(FTPHandler):
    """Mono's FtpWebRequest resumes an upload with REST <offset> then APPE;
    pyftpdlib refuses APPE while a REST is pending. Drop the restart
    position and append at the end of the file, as plain APPE does."""

    def ftp_APPE(self, file):
        self._restart_position = 0
        return super().ftp_APPE(file)


def main():
    ap = argparse.ArgumentParser(description=__doc__)
    ap.add_argument("--port", type=int, required=True)
    ap.add_argument("--root", required=True)
    ap.add_argument("--user", required=True)
    ap.add_argument("--password", required=True)
    args = ap.parse_args()

    root = os.path.abspath(args.root)
    os.makedirs(os.path.join(root, "UploadComplete"), exist_ok=True)

    authorizer = DummyAuthorizer()
    authorizer.add_user(args.user, args.password, root, perm="elradfmwMT")
    ResumingHandler.authorizer = authorizer
    ResumingHandler.banner = "Upload Manager stand-in FTP server"

    server = FTPServer(("127.0.0.1", args.port), ResumingHandler)
    print("listening on 127.0.0.1:%d" % args.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
