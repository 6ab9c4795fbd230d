#!/usr/bin/env python3
"""Stand-in for Microsoft SQL Server, for running and testing CommonTools where SQL Server
can't be had. It is not SQL Server: it listens on 127.0.0.1, speaks the part of the TDS 7.4
protocol that the program's System.Data.SqlClient sends (PRELOGIN without encryption, LOGIN7,
SQL batches, RPC calls of sp_executesql with parameters, transaction begin/commit/rollback
requests) and runs the SQL in SQLite, with the database attached as schema dbo so that
dbo.X names work as written. SQL that SQLite does not understand fails with SQLite's message.

Usage: python3 tds_server.py PORT [SCHEMA.sql] [--db FILE]
SCHEMA.sql is run once at start, split on GO lines as the program splits; the database lives
in FILE, or in a temporary file that is removed when the stand-in stops.
"""
import os
import re
import signal
import socketserver
import sqlite3
import struct
import sys
import tempfile

# packet types
SQL_BATCH, RPC, TABULAR, ATTENTION, TRANSACTION, LOGIN7, PRELOGIN = 1, 3, 4, 6, 14, 16, 18
# tokens
COLMETADATA, ROW, DONE, DONEPROC, DONEINPROC = 0x81, 0xD1, 0xFD, 0xFE, 0xFF
ENVCHANGE, LOGINACK, ERROR, RETURNSTATUS = 0xE3, 0xAD, 0xAA, 0x79
DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x10, 0x20
SELECT_CMD = 0xC1
NVARCHAR, NCHAR, VARCHAR, CHAR = 0xE7, 0xEF, 0xA7, 0xAF
VARBINARY, BINARY, INTN, BITN, FLTN = 0xA5, 0xAD, 0x26, 0x68, 0x6D
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General, code page 1252
PLP_NULL = 0xFFFFFFFFFFFFFFFF
SP_EXECUTESQL = 10


class TdsError(Exception):
    pass


def b_varchar(text):
    data = text.encode("utf-16-le")
    return bytes([len(text)]) + data


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def split_go(script):
    """Splits a script on lines that hold only GO, dropping blank pieces."""
    pieces = re.split(r"^[ \t]*GO[ \t]*\r?$", script, flags=re.MULTILINE | re.IGNORECASE)
    return [p.strip() for p in pieces if p.strip()]


def split_statements(sql):
    """Splits a batch into the statements SQLite runs one at a time; N'...' is read as '...'."""
    sql = re.sub(r"('(?:[^']|'')*')|\b[Nn](?=')", lambda m: m.group(1) or "", sql)
    statements, current = [], ""
    for part in sql.split(";"):
        current += part + ";"
        if sqlite3.complete_statement(current):
            if current.strip(" \t\r\n;"):
                statements.append(current)
            current = ""
    if current.strip(" \t\r\n;"):
        statements.append(current[:-1])
    return statements


def open_database(path):
    conn = sqlite3.connect(":memory:", timeout=30, isolation_level=None, check_same_thread=False)
    conn.execute("ATTACH DATABASE ? AS dbo", (path,))
    return conn


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        if self.pos + n > len(self.data):
            raise TdsError("malformed request")
        chunk = self.data[self.pos:self.pos + n]
        self.pos += n
        return chunk

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def b_varchar(self):
        return self.take(self.unpack("<B") * 2).decode("utf-16-le")

    def skip_all_headers(self):
        self.take(self.unpack("<I") - 4)

    def plp(self):
        total = self.unpack("<Q")
        if total == PLP_NULL:
            return None
        chunks = []
        while True:
            size = self.unpack("<I")
            if size == 0:
                return b"".join(chunks)
            chunks.append(self.take(size))

    def param_value(self):
        """Reads one RPC parameter's TYPE_INFO and value."""
        kind = self.unpack("<B")
        if kind in (NVARCHAR, NCHAR, VARCHAR, CHAR, VARBINARY, BINARY):
            max_len = self.unpack("<H")
            if kind in (NVARCHAR, NCHAR, VARCHAR, CHAR):
                self.take(5)
            if max_len == 0xFFFF:
                raw = self.plp()
            else:
                size = self.unpack("<H")
                raw = None if size == 0xFFFF else self.take(size)
            if raw is None or kind in (VARBINARY, BINARY):
                return raw
            return raw.decode("utf-16-le" if kind in (NVARCHAR, NCHAR) else "cp1252")
        if kind in (INTN, BITN, FLTN):
            self.unpack("<B")
            size = self.unpack("<B")
            if size == 0:
                return None
            raw = self.take(size)
            if kind == FLTN:
                return struct.unpack("<d" if size == 8 else "<f", raw)[0]
            return int.from_bytes(raw, "little", signed=kind == INTN)
        raise TdsError("unsupported parameter type 0x%02X" % kind)


class Tokens:
    """Builds a token stream for one response."""

    def __init__(self):
        self.parts = []

    def add(self, data):
        self.parts.append(data)

    def envchange(self, kind, new, old):
        body = bytes([kind]) + new + old
        self.add(struct.pack("<BH", ENVCHANGE, len(body)) + body)

    def done(self, token, status, cur_cmd=0, count=0):
        self.add(struct.pack("<BHHQ", token, status, cur_cmd, count))

    def error(self, message, number=50000):
        body = (struct.pack("<iBB", number, 1, 16) + us_varchar(message)
                + b_varchar("tds_server") + b_varchar("") + struct.pack("<i", 1))
        self.add(struct.pack("<BH", ERROR, len(body)) + body)

    def result(self, names, rows):
        kinds = []
        for i in range(len(names)):
            values = [r[i] for r in rows if r[i] is not None]
            kinds.append(type(values[0]) if values else str)
        meta = struct.pack("<BH", COLMETADATA, len(names))
        for name, kind in zip(names, kinds):
            meta += struct.pack("<IH", 0, 0x0001)
            if kind is int:
                meta += bytes([INTN, 8])
            elif kind is float:
                meta += bytes([FLTN, 8])
            elif kind is bytes:
                meta += bytes([VARBINARY]) + struct.pack("<H", 0xFFFF)
            else:
                meta += bytes([NVARCHAR]) + struct.pack("<H", 0xFFFF) + COLLATION
            meta += b_varchar(name)
        self.add(meta)
        for row in rows:
            data = bytes([ROW])
            for value, kind in zip(row, kinds):
                if kind in (int, float):
                    data += b"\x00" if value is None else (
                        b"\x08" + (struct.pack("<q", value) if kind is int else struct.pack("<d", value)))
                elif value is None:
                    data += struct.pack("<Q", PLP_NULL)
                else:
                    raw = value if kind is bytes else str(value).encode("utf-16-le")
                    data += struct.pack("<QI", len(raw), len(raw)) + raw if raw else struct.pack("<Q", 0)
                    data += struct.pack("<I", 0)
            self.add(data)

    def payload(self):
        return b"".join(self.parts)


class Session(socketserver.BaseRequestHandler):
    packet_size = 4096

    def setup(self):
        self.db = open_database(self.server.db_path)
        self.descriptor = 0

    def finish(self):
        self.db.close()

    def read_message(self):
        """Reads packets up to the end-of-message one; returns (type, status, payload)."""
        payload, first_status, kind = b"", None, None
        while True:
            header = self.recv_exact(8)
            if header is None:
                return None
            kind, status, length = struct.unpack(">BBH", header[:4])
            if first_status is None:
                first_status = status
            body = self.recv_exact(length - 8)
            if body is None:
                return None
            payload += body
            if status & 0x01:
                return kind, first_status, payload

    def recv_exact(self, n):
        data = b""
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload, kind=TABULAR):
        size = self.packet_size - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b""]
        for number, chunk in enumerate(chunks, 1):
            status = 0x01 if number == len(chunks) else 0x00
            self.request.sendall(struct.pack(">BBHHBB", kind, status, len(chunk) + 8, 0, number % 256, 0) + chunk)

    def handle(self):
        while True:
            message = self.read_message()
            if message is None:
                return
            kind, status, payload = message
            if status & 0x08 and self.db.in_transaction:  # RESETCONNECTION from the pool
                self.db.execute("ROLLBACK")
            handler = {PRELOGIN: self.prelogin, LOGIN7: self.login, SQL_BATCH: self.batch,
                       RPC: self.rpc, TRANSACTION: self.transaction, ATTENTION: self.attention}.get(kind)
            tokens = Tokens()
            try:
                if handler is None:
                    raise TdsError("unsupported request type %d" % kind)
                handler(Reader(payload), tokens)
            except (TdsError, sqlite3.Error) as ex:
                tokens.error(str(ex))
                tokens.done(DONE, DONE_ERROR)
            self.send(tokens.payload())

    def prelogin(self, reader, tokens):
        options = [(0, struct.pack(">IH", 0x0F000000 | 2000, 0)), (1, b"\x02"), (2, b"\x00"),
                   (3, b""), (4, b"\x00")]
        offset = len(options) * 5 + 1
        head, body = b"", b""
        for token, data in options:
            head += struct.pack(">BHH", token, offset + len(body), len(data))
            body += data
        tokens.add(head + b"\xff" + body)

    def login(self, reader, tokens):
        reader.take(8)
        self.packet_size = max(512, min(reader.unpack("<I"), 32767))
        tokens.envchange(1, b_varchar("HsHotel"), b_varchar("master"))
        tokens.envchange(7, bytes([5]) + COLLATION, b"\x00")
        tokens.envchange(4, b_varchar(str(self.packet_size)), b_varchar("4096"))
        body = b"\x01" + bytes([0x74, 0x00, 0x00, 0x04]) + b_varchar("tds_server") + bytes([15, 0, 0, 0])
        tokens.add(struct.pack("<BH", LOGINACK, len(body)) + body)
        tokens.done(DONE, 0)

    def run(self, sql, params, tokens, done_token):
        """Runs each statement of a batch; stops at the first error."""
        statements = split_statements(sql)
        for index, statement in enumerate(statements):
            more = DONE_MORE if index < len(statements) - 1 or done_token == DONEINPROC else 0
            cursor = self.db.execute(statement, params)
            if cursor.description:
                rows = cursor.fetchall()
                tokens.result([d[0] for d in cursor.description], rows)
                tokens.done(done_token, more | DONE_COUNT, SELECT_CMD, len(rows))
            elif cursor.rowcount >= 0:
                tokens.done(done_token, more | DONE_COUNT, 0, cursor.rowcount)
            else:
                tokens.done(done_token, more)
        if not statements:
            tokens.done(done_token, DONE_MORE if done_token == DONEINPROC else 0)

    def batch(self, reader, tokens):
        reader.skip_all_headers()
        self.run(reader.data[reader.pos:].decode("utf-16-le"), {}, tokens, DONE)

    def rpc(self, reader, tokens):
        reader.skip_all_headers()
        name_length = reader.unpack("<H")
        if name_length != 0xFFFF:
            name = reader.take(name_length * 2).decode("utf-16-le")
            raise TdsError("unsupported procedure %s" % name)
        if reader.unpack("<H") != SP_EXECUTESQL:
            raise TdsError("only sp_executesql is supported")
        reader.unpack("<H")
        values = []
        while reader.pos < len(reader.data) and reader.data[reader.pos] not in (0x80, 0xFF):
            name = reader.b_varchar()
            reader.unpack("<B")
            values.append((name, reader.param_value()))
        statement = values[0][1]
        params = {name.lstrip("@"): value for name, value in values[2:]}
        try:
            self.run(statement, params, tokens, DONEINPROC)
        except sqlite3.Error as ex:
            tokens.error(str(ex))
            tokens.done(DONEINPROC, DONE_ERROR | DONE_MORE)
        tokens.add(struct.pack("<Bi", RETURNSTATUS, 0))
        tokens.done(DONEPROC, 0)

    def transaction(self, reader, tokens):
        reader.skip_all_headers()
        request = reader.unpack("<H")
        old = bytes([8]) + struct.pack("<Q", self.descriptor)
        if request == 5:
            self.db.execute("BEGIN")
            self.descriptor += 1
            tokens.envchange(8, bytes([8]) + struct.pack("<Q", self.descriptor), b"\x00")
        elif request in (7, 8):
            self.db.execute("COMMIT" if request == 7 else "ROLLBACK")
            tokens.envchange(9 if request == 7 else 10, b"\x00", old)
        else:
            raise TdsError("unsupported transaction request %d" % request)
        tokens.done(DONE, 0)

    def attention(self, reader, tokens):
        tokens.done(DONE, DONE_ATTN)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main(argv):
    args = argv[1:]
    db_path = None
    if "--db" in args:
        i = args.index("--db")
        db_path = args[i + 1]
        del args[i:i + 2]
    if not args:
        sys.exit(__doc__)
    port = int(args[0])
    temp = None
    if db_path is None:
        fd, temp = tempfile.mkstemp(suffix=".sqlite")
        os.close(fd)
        db_path = temp
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        if len(args) > 1:
            conn = open_database(db_path)
            with open(args[1], encoding="utf-8-sig") as script:
                for piece in split_go(script.read()):
                    for statement in split_statements(piece):
                        conn.execute(statement)
            conn.close()
        server = Server(("127.0.0.1", port), Session)
        server.db_path = db_path
        print("tds_server listening on 127.0.0.1:%d" % port, flush=True)
        server.serve_forever()
    finally:
        if temp:
            os.remove(temp)


if __name__ == "__main__":
    main(sys.argv)
