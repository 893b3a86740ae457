#!/usr/bin/env python3
# Stand-in for a JNIOR device's Telnet command line, which is not here: a small line editor
# on 127.0.0.1 that JNIOR Command Line can connect to. It is not the device's command set.
# Use: python3 stubs/jnior_standin.py PORT [--lf]   (--lf: end the lines it sends with a bare LF)
import socket
import sys

IAC, DO, DONT, WILL, ECHO, SGA = 255, 253, 254, 251, 1, 3
NAMES = {DO: 'DO', DONT: "DON'T", WILL: 'WILL', ECHO: 'ECHO', SGA: 'SUPPRESS-GO-AHEAD'}
PROMPT = b'jnior> '


def received(conn):
    while True:
        data = conn.recv(1024)
        if not data:
            return
        yield from data


def serve(conn, eol):
    conn.sendall(bytes([IAC, WILL, ECHO, IAC, WILL, SGA]))
    conn.sendall(b'JNIOR stand-in command line' + eol + PROMPT)
    history, line, recall = [], '', 0
    chars = received(conn)
    for c in chars:
        if c == IAC:
            request, option = next(chars, None), next(chars, None)
            print('received IAC', NAMES.get(request, request), NAMES.get(option, option), flush=True)
        elif c == 0x1B:
            if next(chars, None) != ord('['):
                continue
            key = next(chars, None)
            if key == ord('A'):
                recall = max(recall - 1, 0)
            elif key == ord('B'):
                recall = min(recall + 1, len(history))
            else:
                continue
            recalled = history[recall] if recall < len(history) else ''
            conn.sendall(b'\b \b' * len(line) + recalled.encode())
            line = recalled
        elif c in (8, 127):
            if line:
                line = line[:-1]
                conn.sendall(b'\b \b')
        elif c == 13:
            if line == 'exit':
                return
            conn.sendall(eol + (line.encode() + eol if line else b'') + PROMPT)
            if line:
                history.append(line)
            recall, line = len(history), ''
        elif c >= 32:
            line += chr(c)
            conn.sendall(bytes([c]))


def main():
    port = int(sys.argv[1])
    eol = b'\n' if '--lf' in sys.argv[2:] else b'\r\n'
    server = socket.socket()
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(('127.0.0.1', port))
    server.listen(1)
    print('listening on 127.0.0.1:%d' % port, flush=True)
    while True:
        conn, _ = server.accept()
        with conn:
            try:
                serve(conn, eol)
            except OSError as e:
                print('connection ended:', e, flush=True)


if __name__ == '__main__':
    main()
