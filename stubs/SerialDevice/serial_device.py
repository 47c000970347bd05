#!/usr/bin/env python3
"""Stand-in for the GPS tracker at the far end of the serial ("Wired") link.

Opens one end of a pseudo-terminal pair (the program opens the other end) and speaks the
tracker's console protocol: `!LOGIN <password>` answers with the configuration listing
(`KEY=value` lines, CR LF, ended by `!LIST_END`, all in one write) or `Wrong PASSWORD`;
`.set KEY value` lines are kept pending until `s` saves them; console commands (`+DBG=<mask>`,
`.output on|off <n>`, `.shippingmode`, `.systemreset`, `.saveC2F`, `.eepclr`, `.memclr`,
`.hardreset`) get one `OK ...` line each; anything else gets `ERR <text>`. While a debug mask
is set, `TEST: NAME=VALUE` (0x80) and `GSM: NAME=VALUE` (0x10) lines come about once a second.
State (configuration, debug mask, outputs, ...) is kept in a JSON state file when one is given.
"""
import argparse
import json
import os
import select
import time
import tty

HERE = os.path.dirname(os.path.abspath(__file__))
DEBUG_LINES = {0x80: ["TEST: ADC1=12.3", "TEST: ADC2=0.0"],
               0x10: ["GSM: CSQ=21", "GSM: OPERATOR=Test"]}


def read_config(path):
    """Reads KEY=value lines (split at the first '=') into an ordered dict."""
    config = {}
    with open(path, encoding="utf-8") as f:
        for line in f.read().splitlines():
            if "=" in line:
                key, value = line.split("=", 1)
                config[key] = value
    return config


class Tracker:
    def __init__(self, args):
        self.args = args
        self.defaults = read_config(args.config)
        self.state = {"config": dict(self.defaults), "dbg": 0, "outputs": [0, 0, 0, 0],
                      "shipping": False, "restarts": 0, "backup": None}
        if args.state and os.path.exists(args.state):
            with open(args.state, encoding="utf-8") as f:
                self.state.update(json.load(f))
        self.pending = {}

    def save(self):
        if self.args.state:
            with open(self.args.state, "w", encoding="utf-8") as f:
                json.dump(self.state, f, indent=1)

    def listing(self):
        lines = ["%s=%s" % kv for kv in self.state["config"].items()] + ["!LIST_END"]
        return "".join(line + "\r\n" for line in lines)

    def handle(self, line):
        """Returns the text to send back for one received line (may be empty)."""
        st = self.state
        cmd = line.strip()
        words = cmd.split()
        if cmd.startswith("!LOGIN"):
            ok = cmd[len("!LOGIN"):].strip() == self.args.password
            return self.listing() if ok else "Wrong PASSWORD\r\n"
        if line.startswith(".set "):
            key, _, value = line[5:].partition(" ")
            self.pending[key] = value
            return ""
        if cmd == "s":
            st["config"].update(self.pending)
            self.pending = {}
            reply = "OK saved"
        elif cmd.startswith("+DBG=") and cmd[5:].isdigit():
            st["dbg"] = int(cmd[5:])
            reply = "OK " + cmd
        elif len(words) == 3 and words[0] == ".output" and words[1] in ("on", "off") \
                and words[2] in ("1", "2", "3", "4"):
            st["outputs"][int(words[2]) - 1] = 1 if words[1] == "on" else 0
            reply = "OK output %s %s" % (words[2], words[1])
        elif cmd == ".shippingmode":
            st["shipping"] = True
            reply = "OK shippingmode"
        elif cmd == ".systemreset":
            st["restarts"] += 1
            reply = "OK systemreset"
        elif cmd == ".saveC2F":
            st["backup"] = dict(st["config"])
            reply = "OK saveC2F"
        elif cmd in (".eepclr", ".memclr", ".hardreset"):
            st["config"] = dict(self.defaults)
            self.pending = {}
            reply = "OK " + cmd[1:]
        elif not cmd:
            return ""
        else:
            return "ERR %s\r\n" % cmd
        self.save()
        return reply + "\r\n"

    def debug_text(self):
        return "".join(line + "\r\n" for bit, lines in DEBUG_LINES.items()
                       if self.state["dbg"] & bit for line in lines)


def write_all(fd, text):
    """One write for the whole text; the loop only finishes a write the pty took in part."""
    data = text.encode("utf-8")
    while data:
        data = data[os.write(fd, data):]


def main():
    p = argparse.ArgumentParser(description="Serial tracker stand-in")
    p.add_argument("--port", default=os.environ.get("SERIAL_DEVICE_PEER", "/tmp/ttyV1"))
    p.add_argument("--password", default=os.environ.get("SERIAL_DEVICE_PASSWORD", "1234"))
    p.add_argument("--config", default=os.path.join(HERE, "config.txt"))
    p.add_argument("--state", default=os.environ.get("SERIAL_DEVICE_STATE"))
    p.add_argument("--log", default=os.environ.get("SERIAL_DEVICE_LOG"))
    args = p.parse_args()
    tracker = Tracker(args)
    fd = os.open(args.port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    buf = b""
    next_debug = time.monotonic() + 1
    while True:
        if select.select([fd], [], [], max(0.0, next_debug - time.monotonic()))[0]:
            buf += os.read(fd, 4096)
            while b"\n" in buf:
                raw, buf = buf.split(b"\n", 1)
                line = raw.decode("utf-8", "replace").rstrip("\r")
                if args.log:
                    with open(args.log, "a", encoding="utf-8") as f:
                        f.write(line + "\n")
                reply = tracker.handle(line)
                if reply:
                    write_all(fd, reply)
        if time.monotonic() >= next_debug:
            next_debug = time.monotonic() + 1
            text = tracker.debug_text()
            if text:
                write_all(fd, text)


if __name__ == "__main__":
    main()
