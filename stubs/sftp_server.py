# Stand-in SFTP server for the Upload Manager's SFTP and FTPS uploads, on Debian's python3-asyncssh.
# Run with Debian's interpreter: /usr/bin/python3 stubs/sftp_server.py --port 2222 --root DIR
#   --user U --password P --authorized-key key.pub [--host-key FILE]
import argparse
import asyncio
import os
import tempfile
import warnings

warnings.filterwarnings("ignore", category=DeprecationWarning)
warnings.filterwarnings("ignore", message=".*deprecated.*")  # cryptography's Blowfish/CAST5/SEED notices

import asyncssh  # noqa: E402


class OneUserServer(asyncssh.SSHServer):
    """One user, who may log in with the password or the authorized key."""

    def __init__(self, user, password, authorized_keys):
        self._user, self._password, self._keys = user, password, authorized_keys

    def connection_made(self, conn):
        self._conn = conn

    def begin_auth(self, username):
        if username == self._user:
            self._conn.set_authorized_keys(self._keys)
        return True

    def password_auth_supported(self):
        return True

    def validate_password(self, username, password):
        return username == self._user and password == self._password


async def serve(args, root, host_key):
    keys = asyncssh.read_authorized_keys(args.authorized_key)
    await asyncssh.listen(
        "127.0.0.1", args.port,
        server_host_keys=[host_key],
        server_factory=lambda: OneUserServer(args.user, args.password, keys),
        sftp_factory=lambda chan: asyncssh.SFTPServer(chan, chroot=root),
        allow_scp=False, reuse_address=True)  # asyncssh defaults to False: restarts would hit TIME_WAIT
    print("listening on 127.0.0.1:%d" % args.port, flush=True)
    await asyncio.Event().wait()


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--port", type=int, required=True)
    ap.add_argument("--root", required=True)
    ap.add_argument("--user", required=True)
    ap.add_argument("--password", required=True)
    ap.add_argument("--authorized-key", required=True, help="OpenSSH public key file")
    ap.add_argument("--host-key", help="host key file; generated if missing")
    args = ap.parse_args()

    root = os.path.realpath(args.root)
    os.makedirs(os.path.join(root, "UploadComplete"), exist_ok=True)

    host_key = args.host_key or os.path.join(tempfile.gettempdir(), "upload-manager-sftp-host-key")
    if not os.path.exists(host_key):
        asyncssh.generate_private_key("ssh-rsa", key_size=2048).write_private_key(host_key)
        os.chmod(host_key, 0o600)

    asyncio.run(serve(args, root, host_key))


if __name__ == "__main__":
    main()
