#!/usr/bin/env python3
"""Stand-in for the iCP12 board (a device, not rebuilt): answers ioControl's serial protocol from its own pin state.

It opens a pseudo-terminal pair and links the program's end as /dev/ttyUSB0 (when it can; else pick the path it prints).
Arguments, and lines typed on its standard input while it runs, set what the board sees:
  A0=1   input level of pin A0 (0 or 1)
  A0:512 reading of analog channel A0 (0-1023)
"""
import os
import pty
import select
import signal
import sys
import tty

LINK = "/dev/ttyUSB0"
PINS = {"A": 6, "B": 8, "C": 8}
LEDS = {"B4": "green LED", "B5": "red LED"}
DIRECTIONS = {"o": "output", "i": "input", "a": "analog"}

direction = {port + str(n): "input" for port, count in PINS.items() for n in range(count)}
direction.update(dict.fromkeys(LEDS, "output"))
output = dict.fromkeys(direction, 0)
level = dict.fromkeys(direction, 0)
reading = dict.fromkeys(["A0", "A1", "A2", "A3", "A5", "B2"], 0)
converted = dict(reading)


def show(pin):
    state = direction[pin] + (", " + ("High" if output[pin] else "Low") if direction[pin] == "output" else "")
    if pin in LEDS:
        state += ", " + LEDS[pin] + (" on" if output[pin] else " off")
    print("  R" + pin + ": " + state, flush=True)


def setting(text):
    """Takes A0=1 (an input level) or A0:512 (an analog reading)."""
    for mark, table, top in (("=", level, 1), (":", reading, 1023)):
        pin, _, value = text.partition(mark)
        if value and pin.upper() in table and value.isdigit() and int(value) <= top:
            table[pin.upper()] = int(value)
            print("  " + pin.upper() + (" level " if table is level else " reading ") + value, flush=True)
            return
    print("  not understood: " + text + " (A0=1 sets a level, A0:512 a reading)", flush=True)


def answer(command):
    """One command, without its parentheses; returns the reply, or None."""
    print(command.join("()"), flush=True)
    pin = command[1:3]
    if command == "ZMD":
        return "<ZMD:iCP12>"
    if command[:2] == "DP" and command[2:] in PINS:
        port = command[2]
        bits = ""
        for n in range(PINS[port]):
            each = port + str(n)
            bits += str({"output": output[each], "input": level[each], "analog": 0}[direction[each]])
        return "<" + command + bits + ">"
    if len(command) == 4 and command[0] == "R" and pin in direction:
        if command[3] in DIRECTIONS:
            direction[pin] = DIRECTIONS[command[3]]
        elif command[3] in "01":
            output[pin] = int(command[3])
        show(pin)
    elif len(command) == 4 and command[0] == "A" and pin in reading:
        if command[3] == "c":
            converted[pin] = reading[pin]
        elif command[3] == "r":
            return "<" + command + " = %04d>" % converted[pin]
    return None


def main():
    for text in sys.argv[1:]:
        setting(text)
    board, program = pty.openpty()
    tty.setraw(program)
    name = os.ttyname(program)
    try:
        if os.path.islink(LINK):
            os.remove(LINK)
        os.symlink(name, LINK)
        name = LINK
    except OSError:
        pass
    print("iCP12 board stand-in on " + name, flush=True)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    inputs = [board, sys.stdin]
    received = ""
    try:
        while True:
            ready = select.select(inputs, [], [])[0]
            if sys.stdin in ready:
                line = sys.stdin.readline()
                if not line:
                    inputs.remove(sys.stdin)
                elif line.strip():
                    setting(line.strip())
            if board in ready:
                received += os.read(board, 1024).decode("ascii", "replace")
                while ")" in received:
                    command, _, received = received.partition(")")
                    reply = answer(command.rpartition("(")[2])
                    if reply:
                        os.write(board, reply.encode("ascii"))
    except KeyboardInterrupt:
        pass
    finally:
        if name == LINK:
            os.remove(LINK)


if __name__ == "__main__":
    main()
