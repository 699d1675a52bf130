#!/usr/bin/env python3
"""Stand-in for the gear sequencer controller (DL500/DL550/DL600/DL650), for runs and tests on a
machine without one. It is not the controller's firmware: it makes a pseudo-terminal, sets it raw,
links it at the path given on its command line, and answers each 64-byte report the program's
ControllerLink sends with one 64-byte report, computed from what it was sent and holds: its
configuration (defaults at start, replaced by downloads, kept in the state file by "save in unit"),
its identity (from the command line), a simple simulation of the retract/extend sequence, inputs,
currents, fail reasons and debug values (from that state and the time), and a bootloader mode with
a program memory that is erased, programmed and read back for real.

The command codes and field offsets follow RALRIRO/ControllerLink.cs.

    controller_device.py PATH [--state FILE] [--type N] [--serial N] [--hw MAJOR.MINOR]
                              [--sw MAJOR.MINOR] [--release TEXT]
"""
import argparse
import json
import math
import os
import pty
import signal
import sys
import time
import tty

SIZE = 64
CMD_GET_ID, CMD_READ_SERVO, CMD_WRITE_SERVO, CMD_READ_MOTOR, CMD_WRITE_MOTOR = 0x01, 0x10, 0x11, 0x12, 0x13
CMD_READ_DOORS, CMD_WRITE_DOORS, CMD_READ_OTHER, CMD_WRITE_OTHER, CMD_SAVE_CONFIG = 0x14, 0x15, 0x16, 0x17, 0x18
CMD_MONITOR, CMD_GEAR_MANUAL, CMD_GEAR_MOVE, CMD_SERVO_MOVE = 0x20, 0x21, 0x22, 0x23
CMD_CLEAR_ERRORS, CMD_RUN_CURRENT = 0x30, 0x31
CMD_DEBUG_INFO, CMD_DEBUG_MOTOR, CMD_PWM, CMD_CLEAR_CONFIG, CMD_ENTER_BOOTLOADER = 0x40, 0x41, 0x42, 0x43, 0x50
QUERY_DEVICE, ERASE_DEVICE, PROGRAM_DEVICE, PROGRAM_COMPLETE = 0x02, 0x04, 0x05, 0x06
GET_DATA, RESET_DEVICE, QUERY_EXTENDED_INFO = 0x07, 0x08, 0x0C
# servo block
SV_OPEN, SV_CLOSED, SV_RUNTIME, SV_DIRECTION, SV_NORMAL = 2, 3, 4, 6, 7
# motor block
MT_ACTIVE, MT_DIRECTION, MT_CURRENT_LIMIT, MT_RUNTIME, MT_WAIT_START, MT_TRIGGER_POINT = 2, 3, 4, 6, 8, 10
MT_STOP_BEFORE_REVERSE, MT_REVERSE_OFF, MT_REVERSE_ON, MT_REVERSE_PULSES = 11, 13, 14, 15
MT_DELAY_UP, MT_DELAY_DOWN, MT_FAIL_UP, MT_FAIL_DOWN = 16, 18, 20, 21
# doors and other blocks
DR_UP_TYPE, DR_UP_DOORS, DR_DOWN_TYPE, DR_DOWN_DOORS, DR_LINK = 1, 2, 8, 9, 15
OT_FRAME_RATE, OT_NOSE, OT_RUDDER, OT_RUDDER_MODE = 1, 3, 9, 15
XS_REVERSE, XS_TRIM, XS_TRIM_SIGN, XS_TRAVEL_POS, XS_TRAVEL_NEG = 0, 1, 2, 3, 4
# monitor and debug replies
MON_GEAR_IN, MON_RUDDER_IN, MON_NOSE_OUT, MON_RUDDER_OUT, MON_STICK_MODE, MON_SEQ_POS = 1, 3, 5, 7, 9, 10
MON_SEQ_TIME, MON_GEAR_STATE, MON_SERVO_POS, MON_CURRENT, MON_VOLTAGE, MON_MAH, MON_FAIL = 11, 13, 14, 15, 21, 23, 25
MON_GEAR_MANUAL = 31
DBG_OPAMP, DBG_BUFFER, DBG_SEQ_START, DBG_SEQ_END, DBG_STATES = 1, 7, 13, 19, 25
DM_FAIL, DM_MOTOR_TIMER, DM_TIMER, DM_HELPER, DM_SEQ_END = 2, 3, 5, 7, 9
GEAR_DOWN, GEAR_RETRACTING, GEAR_UP, GEAR_EXTENDING = 0, 1, 2, 3
# bootloader memory: one program region and a config region, one byte an address
PROGRAM_START, PROGRAM_LENGTH, PACKET_SIZE = 0x1000, 0x7000, 56
RUN_CURRENT = 114          # counts of 0.007 A a running motor draws (0.8 A)
FAIL_LIMIT_REACHED = 5     # "Amp Out - Normal Run with limit reached"


def u16(b, o):
    return b[o] | (b[o + 1] << 8)


def put16(b, o, v):
    b[o] = v & 0xFF
    b[o + 1] = (v >> 8) & 0xFF


def u32(b, o):
    return u16(b, o) | (u16(b, o + 2) << 16)


def put32(b, o, v):
    put16(b, o, v & 0xFFFF)
    put16(b, o + 2, (v >> 16) & 0xFFFF)


class Controller:
    def __init__(self, args):
        self.args = args
        self.hw_major, self.hw_minor = (int(x) for x in args.hw.split("."))
        self.sw_major, self.sw_minor = (int(x) for x in args.sw.split("."))
        self.load_defaults()
        if args.state and os.path.exists(args.state):
            with open(args.state) as f:
                saved = json.load(f)
            self.servos = [bytearray.fromhex(h) for h in saved["servos"]]
            self.motors = [bytearray.fromhex(h) for h in saved["motors"]]
            self.doors = bytearray.fromhex(saved["doors"])
            self.other = bytearray.fromhex(saved["other"])
        self.boot = False
        self.flash = bytearray(b"\xff" * PROGRAM_LENGTH)
        self.manual = False
        self.pwm = True
        self.started = time.monotonic()
        self.gear_state = GEAR_DOWN
        self.seq = None            # (retract, start time, plan) of the running or last sequence
        self.servo_pos = 50
        self.last_current = [0, 0, 0]
        self.mah = 0.0
        self.last_monitor = time.monotonic()

    def load_defaults(self):
        self.servos = []
        for s in range(6):
            b = bytearray(SIZE)
            b[1], b[SV_OPEN], b[SV_CLOSED] = s, 80, 80
            put16(b, SV_RUNTIME, 200)
            self.servos.append(b)
        self.motors = []
        for m in range(3):
            b = bytearray(SIZE)
            b[1], b[MT_ACTIVE], b[MT_DIRECTION] = m, 1, 1
            put16(b, MT_CURRENT_LIMIT, 171)
            put16(b, MT_RUNTIME, 10000)
            put16(b, MT_WAIT_START, 250)
            b[MT_TRIGGER_POINT] = 8
            put16(b, MT_STOP_BEFORE_REVERSE, 100)
            b[MT_REVERSE_OFF], b[MT_REVERSE_ON] = 20, 30
            put16(b, MT_DELAY_UP, 400 * m)
            put16(b, MT_DELAY_DOWN, 400 * m)
            self.motors.append(b)
        self.doors = bytearray(SIZE)
        self.doors[DR_UP_TYPE] = self.doors[DR_DOWN_TYPE] = 1
        for d in range(6):
            self.doors[DR_UP_DOORS + d] = self.doors[DR_DOWN_DOORS + d] = 1
        self.other = bytearray(SIZE)
        put16(self.other, OT_FRAME_RATE, 0xE964)
        for o in (OT_NOSE, OT_RUDDER):
            self.other[o + XS_TRAVEL_POS] = self.other[o + XS_TRAVEL_NEG] = 80

    def save(self):
        if self.args.state:
            with open(self.args.state, "w") as f:
                json.dump({"servos": [b.hex() for b in self.servos], "motors": [b.hex() for b in self.motors],
                           "doors": self.doors.hex(), "other": self.other.hex()}, f)

    # The sequence: doors that are closed with the gear down open, each gear runs after its delay
    # (a gear whose current limit is below its running current stops with a fail reason), then the
    # doors close when their own gear stops (linked doors) or when the last gear stops.
    def plan(self, retract):
        door = [u16(s, SV_RUNTIME) for s in self.servos]
        doors_open = max([door[s] for s in range(6) if self.servos[s][SV_NORMAL] == 0] or [0])
        starts, ends, fails = [], [], []
        for m in self.motors:
            start = doors_open + u16(m, MT_DELAY_UP if retract else MT_DELAY_DOWN)
            fail = 0
            run = u16(m, MT_RUNTIME)
            if not m[MT_ACTIVE] or not self.pwm:
                run = 0
            elif u16(m, MT_CURRENT_LIMIT) < RUN_CURRENT:
                run, fail = u16(m, MT_WAIT_START), FAIL_LIMIT_REACHED
            starts.append(start)
            ends.append(start + run)
            fails.append(fail)
        last = max(ends)
        linked = self.doors[DR_LINK] == 1
        total = max([last] + [(ends[s // 2] if linked else last) + door[s] for s in range(6)])
        return starts, ends, fails, max(total, 1)

    def sequence(self):
        """Returns the time into the sequence and its plan, and moves the gear state on."""
        if self.seq is None:
            return 0, None
        retract, start, plan = self.seq
        t = int((time.monotonic() - start) * 1000)
        if t >= plan[3]:
            t = plan[3]
            if self.gear_state in (GEAR_RETRACTING, GEAR_EXTENDING):
                self.gear_state = GEAR_UP if retract else GEAR_DOWN
                for m in range(3):
                    if plan[2][m]:
                        self.motors[m][MT_FAIL_UP if retract else MT_FAIL_DOWN] = plan[2][m]
        return t, plan

    def currents(self):
        t, plan = self.sequence()
        out = [0, 0, 0]
        if plan and self.gear_state in (GEAR_RETRACTING, GEAR_EXTENDING):
            for m in range(3):
                if plan[0][m] <= t < plan[1][m]:
                    out[m] = RUN_CURRENT + int(5 * math.sin(t / 100.0 + m))
                    self.last_current[m] = out[m]
        return out

    def pulse(self, rudder_in, block, offset):
        delta = rudder_in - 1500
        if block[offset + XS_REVERSE] == 1:
            delta = -delta
        delta = delta * block[offset + (XS_TRAVEL_POS if delta >= 0 else XS_TRAVEL_NEG)] // 100
        trim = block[offset + XS_TRIM] * (-5 if block[offset + XS_TRIM_SIGN] == 1 else 5)
        return 1500 + delta + trim

    def monitor(self, r):
        now = time.monotonic()
        t, plan = self.sequence()
        cur = self.currents()
        self.mah += sum(cur) * 0.007 * 1000 * (now - self.last_monitor) / 3600.0
        self.last_monitor = now
        rudder_in = 1500 + int(300 * math.sin((now - self.started) * math.pi / 2))
        gear_in = 2000 if self.gear_state in (GEAR_RETRACTING, GEAR_UP) else 1000
        nose_out = 1500 if self.gear_state != GEAR_DOWN else self.pulse(rudder_in, self.other, OT_NOSE)
        put16(r, MON_GEAR_IN, gear_in)
        put16(r, MON_RUDDER_IN, rudder_in)
        put16(r, MON_NOSE_OUT, nose_out)
        put16(r, MON_RUDDER_OUT, self.pulse(rudder_in, self.other, OT_RUDDER))
        r[MON_STICK_MODE] = 1 if now - self.started > 2 else 0
        r[MON_SEQ_POS] = t * 100 // plan[3] if plan else 0
        put16(r, MON_SEQ_TIME, t)
        r[MON_GEAR_STATE] = self.gear_state
        r[MON_SERVO_POS] = self.servo_pos
        for m in range(3):
            put16(r, MON_CURRENT + 2 * m, cur[m])
            r[MON_FAIL + 2 * m] = self.motors[m][MT_FAIL_UP]
            r[MON_FAIL + 2 * m + 1] = self.motors[m][MT_FAIL_DOWN]
        put16(r, MON_VOLTAGE, 7400 - 300 * sum(1 for c in cur if c))
        put16(r, MON_MAH, int(self.mah))
        r[MON_GEAR_MANUAL] = 1 if self.manual else 0

    def handle(self, req):
        cmd = req[0]
        r = bytearray(SIZE)
        r[0] = cmd
        if self.boot:
            self.handle_boot(cmd, req, r)
            return bytes(r)
        index = req[1]
        if cmd == CMD_GET_ID:
            r[1] = self.args.type
            put16(r, 2, self.args.serial)
            r[4], r[5], r[6], r[7] = self.hw_major, self.hw_minor, self.sw_major, self.sw_minor
            release = self.args.release.encode("ascii")[:16]
            r[8:8 + len(release)] = release
        elif cmd in (CMD_READ_SERVO, CMD_READ_MOTOR) and index < (6 if cmd == CMD_READ_SERVO else 3):
            r[1:] = (self.servos if cmd == CMD_READ_SERVO else self.motors)[index][1:]
        elif cmd == CMD_WRITE_SERVO and index < 6:
            self.servos[index] = bytearray(req)
        elif cmd == CMD_WRITE_MOTOR and index < 3:
            fails = self.motors[index][MT_FAIL_UP:MT_FAIL_DOWN + 1]
            self.motors[index] = bytearray(req)
            self.motors[index][MT_FAIL_UP:MT_FAIL_DOWN + 1] = fails
        elif cmd == CMD_READ_DOORS:
            r[1:] = self.doors[1:]
        elif cmd == CMD_WRITE_DOORS:
            self.doors = bytearray(req)
        elif cmd == CMD_READ_OTHER:
            r[1:] = self.other[1:]
        elif cmd == CMD_WRITE_OTHER:
            self.other = bytearray(req)
        elif cmd == CMD_SAVE_CONFIG:
            self.save()
        elif cmd == CMD_MONITOR:
            self.monitor(r)
        elif cmd == CMD_GEAR_MANUAL:
            self.manual = index == 1
            r[1] = index
        elif cmd == CMD_GEAR_MOVE:
            self.sequence()
            retract = index == 1
            if self.manual and self.gear_state == (GEAR_DOWN if retract else GEAR_UP):
                self.gear_state = GEAR_RETRACTING if retract else GEAR_EXTENDING
                self.seq = (retract, time.monotonic(), self.plan(retract))
                r[2] = 1
            r[1] = index
        elif cmd == CMD_SERVO_MOVE and index < 6:
            half = min(req[3], 100) // 2
            opening = req[2] == 1
            if req[4] == 1:
                opening = not opening
            self.servo_pos = 50 + half if opening else 50 - half
            r[1:4] = req[1:4]
        elif cmd == CMD_CLEAR_ERRORS and index < 3:
            self.motors[index][MT_FAIL_UP] = self.motors[index][MT_FAIL_DOWN] = 0
        elif cmd == CMD_RUN_CURRENT and index < 3:
            self.currents()
            r[1] = index
            put16(r, 2, self.last_current[index])
        elif cmd == CMD_DEBUG_INFO:
            t, plan = self.sequence()
            cur = self.currents()
            for m in range(3):
                put16(r, DBG_OPAMP + 2 * m, 500 + (self.args.serial + 7 * m) % 50)
                put16(r, DBG_BUFFER + 2 * m, cur[m])
                put16(r, DBG_SEQ_START + 2 * m, plan[0][m] if plan else 0)
                put16(r, DBG_SEQ_END + 2 * m, plan[1][m] if plan else 0)
            states = (self.gear_state, self.manual, self.pwm, time.monotonic() - self.started > 2, t * 100 // plan[3] if plan else 0)
            for i, v in enumerate(states):
                r[DBG_STATES + i] = int(v)
        elif cmd == CMD_DEBUG_MOTOR and index < 3:
            t, plan = self.sequence()
            r[1] = index
            r[DM_FAIL] = self.motors[index][MT_FAIL_UP] or self.motors[index][MT_FAIL_DOWN]
            if plan:
                put16(r, DM_MOTOR_TIMER, max(0, min(t, plan[1][index]) - plan[0][index]))
                put16(r, DM_TIMER, t)
                r[DM_SEQ_END] = 1 if t >= plan[1][index] else 0
            put16(r, DM_HELPER, u16(self.motors[index], MT_CURRENT_LIMIT))
        elif cmd == CMD_PWM:
            self.pwm = index == 1
            r[1] = index
        elif cmd == CMD_CLEAR_CONFIG:
            self.load_defaults()
        elif cmd == CMD_ENTER_BOOTLOADER:
            self.boot = True
        return bytes(r)

    def handle_boot(self, cmd, req, r):
        if cmd == QUERY_DEVICE:
            r[1], r[2] = PACKET_SIZE, 1
            r[3] = 1
            put32(r, 4, PROGRAM_START)
            put32(r, 8, PROGRAM_LENGTH)
            r[12] = 3
            put32(r, 13, 0x300000)
            put32(r, 17, 14)
            r[21] = 0xFF
            r[57] = 0xA5
        elif cmd == QUERY_EXTENDED_INFO:
            put16(r, 1, 0x0102)
            put16(r, 3, (self.sw_major << 8) | self.sw_minor)
            put32(r, 5, PROGRAM_START + 6)
            put16(r, 9, self.args.type)
            put32(r, 11, 64)
        elif cmd == ERASE_DEVICE:
            self.flash[:] = b"\xff" * PROGRAM_LENGTH
        elif cmd in (PROGRAM_DEVICE, GET_DATA):
            address, size = u32(req, 1) - PROGRAM_START, min(req[5], PACKET_SIZE)
            r[1:6] = req[1:6]
            if 0 <= address and address + size <= PROGRAM_LENGTH:
                if cmd == PROGRAM_DEVICE:
                    self.flash[address:address + size] = req[SIZE - size:]
                else:
                    r[SIZE - size:] = self.flash[address:address + size]
        elif cmd == RESET_DEVICE:
            self.boot = False


def main():
    p = argparse.ArgumentParser(description="Stand-in for the gear sequencer controller")
    p.add_argument("path", help="where to link the device")
    p.add_argument("--state", help="file that keeps the configuration saved in the unit")
    p.add_argument("--type", type=int, default=3, help="hardware type: 1-2 DL500, 3 DL600, 4 DL550 (with --hw 5.x) or DL650, 5 DL650")
    p.add_argument("--serial", type=int, default=1234)
    p.add_argument("--hw", default="1.0")
    p.add_argument("--sw", default="2.1")
    p.add_argument("--release", default="stand-in")
    args = p.parse_args()
    device = Controller(args)
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.path):
        os.remove(args.path)
    os.symlink(os.ttyname(slave), args.path)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    try:
        pending = b""
        while True:
            pending += os.read(master, 4096)
            while len(pending) >= SIZE:
                os.write(master, device.handle(pending[:SIZE]))
                pending = pending[SIZE:]
    finally:
        os.remove(args.path)


if __name__ == "__main__":
    main()
