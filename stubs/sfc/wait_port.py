#!/usr/bin/env python3
"""Waits (up to 10 s; with --once, one try) until something listens on localhost:PORT; exits 1 if nothing does."""
import socket
import sys
import time

for _ in range(1 if '--once' in sys.argv else 50):
    try:
        socket.create_connection(('localhost', int(sys.argv[1])), 0.5).close()
        sys.exit(0)
    except OSError:
        time.sleep(0.2)
sys.exit(1)
