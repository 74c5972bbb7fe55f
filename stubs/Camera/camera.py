#!/usr/bin/env python3
# Stand-in for the IP-camera service (nothing is filmed): a loopback HTTP server on 127.0.0.1.
#   GET /SERVICE/CAMERA/PROCESS/LIST  -> JSON [{UID, Name, Status, ScreenShotUri}] (CameraFrame "загрузка из камеры")
#   GET /snap/<uid>.jpg               -> the same blank placeholder JPEG (snapshot.jpg) for every camera (CameraViewList)
# Usage: python3 camera.py <port>; GlobalParams HostWelvovelCamera = http://127.0.0.1:<port>
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

CAMERAS = [("cam1", "Въезд"), ("cam2", "Выезд")]
SNAPSHOT = open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "snapshot.jpg"), "rb").read()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        port = self.server.server_address[1]
        if self.path == "/SERVICE/CAMERA/PROCESS/LIST":
            body = json.dumps([{"UID": uid, "Name": name, "Status": True,
                                "ScreenShotUri": "http://127.0.0.1:%d/snap/%s.jpg" % (port, uid)}
                               for uid, name in CAMERAS], ensure_ascii=False).encode("utf-8")
            self.reply("application/json; charset=utf-8", body)
        elif self.path in ["/snap/%s.jpg" % uid for uid, _ in CAMERAS]:
            self.reply("image/jpeg", SNAPSHOT)
        else:
            self.send_error(404)

    def reply(self, kind, body):
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
