#!/usr/bin/env python3
"""Stand-in for the factory's shop-floor (SFC) server, which cannot be had here.

Answers the calls the Packing forms make, from seed.json (loaded at start) and from what earlier
requests changed; the state lives in memory while it runs. Label templates are served from media/.
Usage: python3 sfc_server.py [--port 8088]
"""
import argparse
import json
import os
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlencode, urlparse

HERE = os.path.dirname(os.path.abspath(__file__))
ID_FIELDS = ('SerialNumber', 'GiftId', 'CartonId', 'PalletId')


def store_row(unit):
    return {f: unit[f] for f in ID_FIELDS}


class Store:
    def __init__(self, seed):
        self.db = seed
        self.reprints = []

    def unit_ids(self, unit):
        return [unit[f] for f in ID_FIELDS if unit[f]] + unit['Key']

    def units_by_id(self, dut_id):
        return [u for u in self.db['units'] if dut_id and dut_id in self.unit_ids(u)]

    def unit(self, dut_id):
        found = self.units_by_id(dut_id)
        return found[0] if found else None

    def work_order(self, wo_number):
        return next((w for w in self.db['work_orders'] if w['WONumber'] == wo_number), None)

    def active_wo(self, station_id):
        line = (station_id or '').split('_')[0]
        return next((w for w in self.db['work_orders'] if w['Line'] == line and w['Status'] == 'ACTIVE'), None)

    def wo_info(self, wo):
        db = self.db
        po = dict(db['pos'][wo['PO']], Customer=db['customers'][db['pos'][wo['PO']]['Customer']])
        line = dict(db['lines'][wo['Line']], Factory=db['factories'][db['lines'][wo['Line']]['Factory']])
        return dict(wo, PO=po, Product=db['products'][wo['Product']], Line=line)

    def history_rows(self, unit):
        return [dict(store_row(unit), Key=key) for key in unit['Key'] or ['']]


def reply(ok, message, data):
    return {'result': 'PASS' if ok else 'FAIL', 'message': message, 'data': data}


def sendrecv(store, req):
    kind, dut_id, station = req.get('data_type'), req.get('dut_id'), req.get('station_id')
    data = req.get('data') or {}
    unit = store.unit(dut_id)
    if kind == 'GET_PRODUCT_INFO':
        wo = store.active_wo(station)
        if wo is None:
            return reply(False, 'No active work order for station %s' % station, {})
        return reply(True, 'OK', store.wo_info(wo))
    if kind == 'GET_PRODUCT_INFO_BY_SN':
        if unit is None:
            return reply(False, 'Unknown id %s' % dut_id, {})
        return reply(True, 'OK', store.wo_info(store.work_order(unit['WorkOder'])))
    if kind == 'GET_SN_BY_GIFT':
        gift = next((u for u in store.db['units'] if u['GiftId'] == dut_id), None)
        if gift is None:
            return reply(False, 'Gift %s not found' % dut_id, {'sn': None})
        return reply(True, 'OK', {'sn': gift['SerialNumber']})
    if kind == 'BIND':
        if unit is None:
            return reply(False, 'Unknown SN %s' % dut_id, {})
        parts = data.get('sn') or []
        for sn in parts:
            owner = store.unit(sn)
            if owner is not None and owner is not unit:
                return reply(False, '%s is already bound to %s' % (sn, owner['SerialNumber']), {})
        unit['Key'] += [sn for sn in parts if sn not in unit['Key']]
        return reply(True, 'Bound %s to %s' % (', '.join(parts), unit['SerialNumber']), {})
    if kind == 'GET_COMPLETE_QTY_BY_STATION':
        wo = store.active_wo(station)
        if wo is None:
            return reply(False, 'No active work order for station %s' % station, {'sn': []})
        done = [u['SerialNumber'] for u in store.db['units'] if u['WorkOder'] == wo['WONumber'] and station in u['Passed']]
        return reply(True, 'OK', {'sn': done})
    if kind == 'TRACE_PACKING_HISTORY_BY_SN':
        rows = [row for u in store.units_by_id(dut_id) for row in store.history_rows(u)]
        if not rows:
            return reply(False, 'No packing history for %s' % dut_id, {})
        return reply(True, 'OK', rows)
    if kind == 'GET_SN_LIST_BY_CARTON':
        units = [u for u in store.db['units'] if dut_id and u['CartonId'] == dut_id]
        if not units:
            return reply(False, 'Carton %s not found or empty' % dut_id, {'sn': [], 'gift': []})
        return reply(True, 'OK', {'sn': [u['SerialNumber'] for u in units], 'gift': [u['GiftId'] for u in units]})
    if kind == 'GET_CARTON_LIST_BY_PALLET':
        cartons = sorted({u['CartonId'] for u in store.db['units'] if dut_id and u['PalletId'] == dut_id})
        if not cartons:
            return reply(False, 'Pallet %s not found or empty' % dut_id, {'carton': []})
        return reply(True, 'OK', {'carton': cartons})
    if kind == 'REPRINT_CONFIRM':
        if unit is None:
            return reply(False, 'Unknown id %s' % dut_id, {})
        store.reprints.append({'dut_id': dut_id, 'station_id': station, 'category': data.get('category'),
                               'WorkOder': data.get('WorkOder')})
        count = sum(1 for r in store.reprints if r['dut_id'] == dut_id)
        return reply(True, 'Reprint %s of %s recorded (%d)' % (data.get('category'), dut_id, count), {})
    return reply(False, 'Unknown data_type %s' % kind, {})


def connect(store, req):
    dut_id, station = req.get('dut_id'), req.get('station_id')
    unit, wo = store.unit(dut_id), store.active_wo(station)
    if unit is None:
        return reply(False, 'Unknown SN %s' % dut_id, {})
    if wo is None or unit['WorkOder'] != wo['WONumber']:
        return reply(False, '%s does not belong to the active work order of %s' % (dut_id, station), {})
    if station in unit['Passed']:
        return reply(False, '%s already passed station %s' % (dut_id, station), {})
    return reply(True, 'OK', {})


def connect_final(store, req):
    unit = store.unit(req.get('dut_id'))
    if unit is None:
        return reply(False, 'Unknown SN %s' % req.get('dut_id'), {})
    if req.get('status') and req.get('station_id') not in unit['Passed']:
        unit['Passed'].append(req.get('station_id'))
    return reply(True, 'Result of %s at %s recorded' % (unit['SerialNumber'], req.get('station_id')), {})


def paged(url, items, query):
    size = int(query.get('page_size', ['100'])[0])
    page = int(query.get('page', ['1'])[0])
    more = page * size < len(items)
    nxt = url + '?' + urlencode(dict({k: v[0] for k, v in query.items()}, page=page + 1)) if more else None
    return {'count': len(items), 'next': nxt, 'previous': None, 'results': items[(page - 1) * size:page * size]}


class Handler(BaseHTTPRequestHandler):
    store = None

    def send(self, status, body, kind='application/json'):
        raw = body if isinstance(body, bytes) else json.dumps(body).encode()
        self.send_response(status)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(raw)))
        self.end_headers()
        self.wfile.write(raw)

    def do_POST(self):
        req = json.loads(self.rfile.read(int(self.headers.get('Content-Length', 0))) or b'{}')
        routes = {'/shopfloor/api/sendrecvdatasfc/': sendrecv, '/shopfloor/api/connect/': connect,
                  '/shopfloor/api/connect_final/': connect_final}
        route = routes.get(urlparse(self.path).path)
        if route is None:
            return self.send(404, reply(False, 'Not found', {}))
        self.send(200, route(self.store, req))

    def do_GET(self):
        url = urlparse(self.path)
        query = parse_qs(url.query)
        db = self.store.db
        if url.path == '/shopfloor/productLabel/':
            sku, station = query.get('SkuCode', [''])[0], query.get('StationCode', [''])[0]
            labels = [l for l in db['product_labels'] if l['Product'] == sku and l['StationType'] == station]
            return self.send(200, paged(url.path, labels, query))
        if url.path == '/shopfloor/productsn/':
            wo = query.get('WorkOder', [''])[0]
            units = [dict(store_row(u), WorkOder=u['WorkOder']) for u in db['units'] if u['WorkOder'] == wo]
            return self.send(200, paged(url.path, units, query))
        path = os.path.normpath(os.path.join(HERE, url.path.lstrip('/')))
        if url.path.startswith('/media/') and os.path.isfile(path):
            with open(path, 'rb') as f:
                return self.send(200, f.read(), 'text/plain')
        self.send(404, reply(False, 'Not found', {}))

    def log_message(self, fmt, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument('--port', type=int, default=8088)
    args = parser.parse_args()
    with open(os.path.join(HERE, 'seed.json'), encoding='utf-8') as f:
        Handler.store = Store(json.load(f))
    ThreadingHTTPServer(('localhost', args.port), Handler).serve_forever()


if __name__ == '__main__':
    main()
