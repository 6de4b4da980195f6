#!/usr/bin/env python3
# Stand-in for a project hub (a node of the coin's network), for running the wallet here.
# It is not the network's hub: one process, state in memory for the run, Python 3 standard
# library only. It answers the wallet's form posts (wallet_from, wallet_action and the action's
# own fields) in the form the wallet parses, computed from what was posted to it.
#   python3 stubs/hub_stub.py [--port 821] [--version 4.00] [--difficulty 000]
import argparse
import datetime
import hashlib
import re
import secrets
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

STEM = "azim_coin"
ORDER_FIELDS = {
    "mode": "job_mode", "from": "user_id_from", "to": "user_id_to", "miner": "user_id_miner",
    "ring": "user_id_ring", "script": "dawn_script", "amount": "the_order_amount",
    "order_hash": "the_order_hash", "nonce": "the_order_nonce", "found": "the_order_found",
}


class Hub:
    def __init__(self, options):
        self.options = options
        self.block = 1
        self.residents = {}  # address -> {"pubkey", "date", "block"}, in order of registration
        self.orders = []

    def xml_value(self, xml, tag):
        match = re.search("<" + tag + r">\s*(.*?)\s*</" + tag + ">", xml, re.S)
        return match.group(1) if match else ""

    def number(self, text):
        try:
            return float(text)
        except ValueError:
            return 0.0

    def money(self, value):
        return ("%.8f" % value).rstrip("0").rstrip(".")

    def balance(self, wallet):
        fees = self.number(self.options.tx_fee) + self.number(self.options.network_fee)
        total = self.number(self.options.opening_balance)
        for order in self.orders:
            if order["from"] == wallet:
                total -= self.number(order["amount"]) + fees
            if order["to"] == wallet:
                total += self.number(order["amount"])
        return self.money(total)

    def raw_order(self, order_hash):
        for order in self.orders:
            if order["mode"] == "job_raw" and order["order_hash"] == order_hash:
                return order
        return None

    def header(self):
        return STEM + "^" + self.options.version + "^"

    def answer(self, form):
        wallet = form.get("wallet_from", "")
        action = form.get("wallet_action", "")
        handler = getattr(self, "action_" + action, None)
        if handler is None:
            return "unknown wallet_action: " + action
        return handler(wallet, form)

    def action_resident_job_diff(self, wallet, form):
        if wallet in self.residents:
            for order in self.orders:
                if order["from"] == wallet:
                    return "duplicate_1"
            return "duplicate_2"
        return "%d^%s^%d" % (self.block, secrets.token_hex(32), len(self.residents))

    def action_resident_job_found(self, wallet, form):
        xml = form.get("xml_data", "")
        if wallet in self.residents:
            return "duplicate"
        nonce = self.xml_value(xml, "job_nonce")
        found = self.xml_value(xml, "job_found")
        difficulty = self.xml_value(xml, "job_difficulty")
        if hashlib.sha256((wallet + "~" + nonce).encode()).hexdigest() != found or difficulty not in found:
            return "invalid_job"
        self.residents[wallet] = {"pubkey": self.xml_value(xml, "wallet_pubkey"),
                                  "date": datetime.date.today().isoformat(), "block": self.block}
        return "resident^" + wallet + "^" + str(self.block)

    def action_flash_back(self, wallet, form):
        block_md5 = hashlib.md5((STEM + "~" + str(self.block)).encode()).hexdigest()
        mined = [order["order_hash"] for order in self.orders if order["mode"] == "job_order"]
        job_order = "no_record"
        for order in self.orders:
            if order["mode"] == "job_raw" and order["order_hash"] not in mined:
                job_order = order["order_hash"]
                break
        return self.header() + "^".join([str(self.block), block_md5, self.options.difficulty, self.options.tx_fee,
                                         self.options.network_fee, self.balance(wallet), job_order])

    def action_club_nft(self, wallet, form):
        reply = ""
        for order in self.orders:
            withhold = re.search(r"nft withhold (\S+?);", order["script"])
            if order["from"] == wallet and withhold:
                reply += order["order_hash"] + " " + withhold.group(1) + " " + order["amount"] + "^"
        return reply or "no_record^"

    def action_club_miner(self, wallet, form):
        for address in self.residents:
            return address
        return "no_record"

    def action_club_ringer(self, wallet, form):
        return self.action_club_miner(wallet, form)

    def action_transaction(self, wallet, form):
        xml = form.get("xml_data", "")
        order = {}
        for key, tag in ORDER_FIELDS.items():
            order[key] = self.xml_value(xml, tag)
        if order["mode"] not in ("job_raw", "job_owner", "job_order"):
            return "no job in xml_data"
        for stored in self.orders:
            if stored["mode"] == order["mode"] and stored["order_hash"] == order["order_hash"]:
                return "duplicate"
        self.orders.append(order)
        if order["mode"] == "job_raw":
            return "mempool^" + order["order_hash"]
        self.block += 1
        return "onchain^" + order["mode"] + "^" + order["order_hash"] + "^" + str(self.block)

    def action_poco(self, wallet, form):
        source = form.get("data_source", "")
        as_destination = form.get("wallet_is_destination", "") == "yes"
        lines = []
        if source == "mempool_resident":
            lines = [address + " " + data["date"] for address, data in self.residents.items()]
        if source == "mempool_miners":
            for order in self.orders:
                if order["miner"] and order["miner"] not in lines:
                    lines.append(order["miner"])
        if source == "mempool_treasury":
            lines = [order["order_hash"] + " " + self.options.tx_fee + " " + self.options.network_fee
                     for order in self.orders if order["mode"] != "job_order"]
        if source == "mempool_unused":
            named = set()
            for order in self.orders:
                named.update([order["from"], order["to"], order["miner"], order["ring"]])
            lines = [address for address in self.residents if address not in named]
        if source in ("mempool_transactions", "onchain_transactions"):
            modes = ("job_raw",) if source == "mempool_transactions" else ("job_owner", "job_order")
            for order in self.orders:
                shown = order if order["mode"] != "job_order" else (self.raw_order(order["order_hash"]) or order)
                party = shown["to"] if as_destination else shown["from"]
                if order["mode"] in modes and party == wallet:
                    lines.append(order["mode"] + " " + order["order_hash"] + " " + shown["from"] + " " + shown["to"] + " " + shown["amount"])
        return self.header() + (" %".join(lines) if lines else "no_record")

    def action_signee(self, wallet, form):
        signee = form.get("wallet_signee", "")
        data = self.residents.get(signee)
        if data is None:
            return "no_record"
        return self.header() + "^".join([signee, str(data["block"]), self.balance(signee), data["pubkey"], data["date"]])


def make_handler(hub):
    class HubHandler(BaseHTTPRequestHandler):
        def do_POST(self):
            body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
            form = {key: values[0] for key, values in parse_qs(body, keep_blank_values=True).items()}
            reply = hub.answer(form).encode("utf-8")
            self.send_response(200)
            self.send_header("Content-Type", "text/plain; charset=utf-8")
            self.send_header("Content-Length", str(len(reply)))
            self.end_headers()
            self.wfile.write(reply)

        def log_message(self, format, *args):
            pass
    return HubHandler


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the project hub, on 127.0.0.1.")
    parser.add_argument("--port", type=int, default=821)
    parser.add_argument("--version", default="4.00", help="minimum wallet version")
    parser.add_argument("--difficulty", default="000", help="order mining difficulty (lowercase hex)")
    parser.add_argument("--tx-fee", default="0.01")
    parser.add_argument("--network-fee", default="0.001")
    parser.add_argument("--opening-balance", default="100")
    options = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", options.port), make_handler(Hub(options)))
    print("hub stand-in listening on 127.0.0.1:%d" % options.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
