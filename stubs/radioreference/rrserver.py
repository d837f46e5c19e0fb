#!/usr/bin/env python3
"""Stand-in for the RadioReference SOAP web service (SOAP 1.1, RPC/encoded, namespace
http://api.radioreference.com/soap2), for the operations the program's client calls. Every answer
is computed from the request and the small data set in data.json beside this file.

Its one account answers with an expired subscription; a data operation needs the account's user
name and password and a subscription that has not expired. Only a test's own call changes the
expiry date: POST /control/subscription with the new date (yyyy-mm-dd) as the body.

Usage: rrserver.py [port]   (default 8089; 0 takes a free port). Listens on 127.0.0.1 and prints
the endpoint address as its first line.
"""
import datetime
import json
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = 'http://api.radioreference.com/soap2'
SOAP_ENV = 'http://schemas.xmlsoap.org/soap/envelope/'

# The service's types: (element, type) in order; "T[]" is a SOAP-encoded array of T.
TYPES = {
    'UserInfo': [('username', 'string'), ('subExpireDate', 'string')],
    'CountryInfo': [('coid', 'int'), ('stateList', 'State[]'), ('agencyList', 'Agency[]')],
    'State': [('stid', 'int'), ('stateName', 'string'), ('stateCode', 'string')],
    'Agency': [('aid', 'int'), ('aName', 'string'), ('aType', 'int')],
    'StateInfo': [('stid', 'int'), ('stateName', 'string'), ('stateEntityType', 'string'),
                  ('trsList', 'TrsListDef[]'), ('countyList', 'County[]'), ('agencyList', 'Agency[]')],
    'TrsListDef': [('sid', 'int'), ('sName', 'string'), ('sType', 'int'), ('sFlavor', 'int'),
                   ('sVoice', 'int'), ('sCity', 'string'), ('lastUpdated', 'dateTime')],
    'County': [('ctid', 'int'), ('countyName', 'string'), ('countyHeader', 'string')],
    'CountyInfo': [('ctid', 'int'), ('stid', 'int'), ('countyName', 'string'), ('countyHeader', 'string'),
                   ('fips', 'string'), ('lat', 'decimal'), ('lon', 'decimal'), ('range', 'decimal'),
                   ('lastUpdated', 'dateTime'), ('trsList', 'TrsListDef[]'), ('cats', 'cat[]'),
                   ('agencyList', 'Agency[]')],
    'cat': [('cid', 'int'), ('cName', 'string'), ('subcats', 'subcat[]')],
    'subcat': [('scid', 'int'), ('scName', 'string'), ('lat', 'decimal'), ('lon', 'decimal'),
               ('range', 'decimal'), ('sids', 'sid[]')],
    'sid': [('sid', 'int')],
    'ctid': [('ctid', 'int')],
    'stid': [('stid', 'int')],
    'AgencyInfo': [('aid', 'int'), ('stid', 'int'), ('ctid', 'int'), ('agencyName', 'string'),
                   ('agencyType', 'string'), ('lat', 'decimal'), ('lon', 'decimal'), ('range', 'decimal'),
                   ('lastUpdated', 'dateTime'), ('cats', 'cat[]')],
    'Trs': [('sName', 'string'), ('sType', 'int'), ('sFlavor', 'int'), ('sVoice', 'int'), ('sCity', 'string'),
            ('sCounty', 'ctid[]'), ('sState', 'stid[]'), ('sCountry', 'string'), ('lat', 'decimal'),
            ('lon', 'decimal'), ('range', 'decimal'), ('lastUpdated', 'dateTime'), ('fleetmap', 'TrsFleetmap'),
            ('sysid', 'trsSysidDef[]'), ('bandplan', 'trsBandplanDef[]')],
    'TrsFleetmap': [('b%d' % i, 'string') for i in range(8)],
    'trsSysidDef': [('sysid', 'string'), ('ct', 'string'), ('wacn', 'string')],
    'trsBandplanDef': [('base', 'string'), ('spacing', 'string'), ('offset', 'string')],
    'TrsSite': [('siteId', 'int'), ('sid', 'int'), ('siteNumber', 'int'), ('siteDescr', 'string'),
                ('zoneNumber', 'int'), ('zoneDescr', 'string'), ('rfss', 'int'), ('nac', 'string'), ('ran', 'int'),
                ('siteNeighbors', 'string'), ('siteLocation', 'string'), ('siteCtid', 'int'), ('siteCt', 'string'),
                ('siteModulation', 'string'), ('siteNotes', 'string'), ('lat', 'decimal'), ('lon', 'decimal'),
                ('range', 'decimal'), ('splinter', 'int'), ('rebanded', 'int'),
                ('siteLicenses', 'TrsSiteLicense[]'), ('siteFreqs', 'TrsSiteFreq[]'),
                ('bandplan', 'trsBandplanDef[]')],
    'TrsSiteLicense': [('license', 'string')],
    'TrsSiteFreq': [('lcn', 'int'), ('freq', 'decimal'), ('use', 'string'), ('colorCode', 'string'),
                    ('ch_id', 'string')],
    'TalkgroupCat': [('tgCid', 'int'), ('sid', 'int'), ('tgCname', 'string'), ('tgSort', 'int'),
                     ('tgSortBy', 'int'), ('lat', 'decimal'), ('lon', 'decimal'), ('range', 'decimal'),
                     ('lastUpdated', 'dateTime')],
    'Talkgroup': [('tgId', 'int'), ('tgDec', 'int'), ('tgSubfleet', 'string'), ('tgLtr', 'boolean'),
                  ('tgSlot', 'string'), ('tgDescr', 'string'), ('tgAlpha', 'string'), ('tgMode', 'string'),
                  ('enc', 'int'), ('tgCid', 'int'), ('tgSort', 'int'), ('tgDate', 'dateTime'), ('tags', 'tag[]')],
    'tag': [('tagId', 'int'), ('tagDescr', 'string')],
    'freq': [('fid', 'int'), ('out', 'decimal'), ('in', 'decimal'), ('callsign', 'string'), ('descr', 'string'),
             ('alpha', 'string'), ('tone', 'string'), ('colorCode', 'string'), ('tg', 'string'),
             ('slot', 'string'), ('mode', 'string'), ('class', 'string'), ('scid', 'int'), ('enc', 'int'),
             ('sort', 'int'), ('lastUpdated', 'dateTime'), ('tags', 'tag[]')],
    'ZipInfo': [('zipCode', 'int'), ('lat', 'string'), ('lon', 'string'), ('city', 'string'), ('stid', 'int'),
                ('ctid', 'int')],
}

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'data.json')) as f:
    DATA = json.load(f)


class Fault(Exception):
    pass


def encode(name, typ, value):
    if value is None:
        return ''
    if typ.endswith('[]'):
        item = typ[:-2]
        return '<%s xsi:type="SOAP-ENC:Array" SOAP-ENC:arrayType="tns:%s[%d]">%s</%s>' % (
            name, item, len(value), ''.join(encode('item', item, v) for v in value), name)
    if typ in TYPES:
        return '<%s xsi:type="tns:%s">%s</%s>' % (
            name, typ, ''.join(encode(n, t, value.get(n)) for n, t in TYPES[typ]), name)
    if typ == 'boolean':
        value = 'true' if value else 'false'
    return '<%s xsi:type="xsd:%s">%s</%s>' % (name, typ, escape(str(value)), name)


def find(items, key, value, what):
    for item in items:
        if item[key] == value:
            return item
    raise Fault('Invalid %s: %s' % (what, value))


def trs_list(systems):
    return [{n: s.get(n) for n, _ in TYPES['TrsListDef']} for s in systems]


def agencies(**where):
    return [a for a in DATA['agencies'] if all(a.get(k, 0) == v for k, v in where.items())]


def all_cats():
    for county in DATA['counties']:
        yield from county.get('cats', [])
    for agency in DATA['agencies']:
        yield from agency.get('cats', [])


def check_account(auth, data_operation=True):
    account = DATA['account']
    if auth.get('username') != account['username'] or auth.get('password') != account['password']:
        raise Fault('Invalid username or password')
    if data_operation and datetime.date.fromisoformat(account['subExpireDate']) < datetime.date.today():
        raise Fault('Your subscription expired on %s' % account['subExpireDate'])


def op_getUserData(p):
    check_account(p['authInfo'], False)
    account = DATA['account']
    return 'UserInfo', {'username': account['username'], 'subExpireDate': account['subExpireDate']}


def op_getCountryInfo(p):
    coid = int(p['coid'])
    find(DATA['countries'], 'coid', coid, 'coid')
    return 'CountryInfo', {'coid': coid,
                           'stateList': [s for s in DATA['states'] if s['coid'] == coid],
                           'agencyList': agencies(coid=coid, stid=0)}


def op_getStateInfo(p):
    state = find(DATA['states'], 'stid', int(p['stid']), 'stid')
    stid = state['stid']
    return 'StateInfo', dict(state,
                             trsList=trs_list(s for s in DATA['systems'] if stid in s['states']),
                             countyList=[c for c in DATA['counties'] if c['stid'] == stid],
                             agencyList=agencies(stid=stid, ctid=0))


def op_getCountyInfo(p):
    county = find(DATA['counties'], 'ctid', int(p['ctid']), 'ctid')
    ctid = county['ctid']
    return 'CountyInfo', dict(county,
                              trsList=trs_list(s for s in DATA['systems'] if ctid in s['counties']),
                              agencyList=agencies(ctid=ctid))


def op_getAgencyInfo(p):
    return 'AgencyInfo', find(DATA['agencies'], 'aid', int(p['aid']), 'aid')


def op_getSubcatFreqs(p):
    scid = int(p['scid'])
    for cat in all_cats():
        for sub in cat['subcats']:
            if sub['scid'] == scid:
                return 'freq[]', [dict(f, scid=scid) for f in sub['freqs']]
    raise Fault('Invalid scid: %s' % scid)


def system(p):
    return find(DATA['systems'], 'sid', int(p['sid']), 'sid')


def op_getTrsDetails(p):
    s = system(p)
    return 'Trs', dict(s, sCounty=[{'ctid': c} for c in s['counties']],
                       sState=[{'stid': c} for c in s['states']])


def op_getTrsSites(p):
    s = system(p)
    return 'TrsSite[]', [dict(site, sid=s['sid']) for site in s['sites']]


def op_getTrsTalkgroupCats(p):
    s = system(p)
    return 'TalkgroupCat[]', [dict(c, sid=s['sid']) for c in s['tgCats']]


def op_getTrsTalkgroups(p):
    s = system(p)
    tgCid, tgTag, tgDec = int(p['tgCid']), int(p['tgTag']), int(p['tgDec'])
    return 'Talkgroup[]', [t for t in s['talkgroups']
                           if (not tgCid or t['tgCid'] == tgCid)
                           and (not tgTag or any(g['tagId'] == tgTag for g in t.get('tags', [])))
                           and (not tgDec or t['tgDec'] == tgDec)]


def op_getZipcodeInfo(p):
    return 'ZipInfo', find(DATA['zipcodes'], 'zipCode', int(p['zipcode']), 'zipcode')


def parse_request(body):
    """Returns the operation name and its parameters; a struct parameter (sent inline or as an
    href to a multi-ref element) becomes a dict of its fields."""
    root = ET.fromstring(body)
    soap_body = root.find('{%s}Body' % SOAP_ENV)
    refs = {e.get('id'): e for e in soap_body.iter() if e.get('id')}
    call = next(e for e in soap_body if e.get('id') is None)

    def value(e):
        if e.get('href'):
            e = refs[e.get('href').lstrip('#')]
        if len(e):
            return {c.tag.split('}')[-1]: value(c) for c in e}
        return e.text or ''
    return call.tag.split('}')[-1], {c.tag.split('}')[-1]: value(c) for c in call}


def envelope(content):
    return ('<?xml version="1.0" encoding="UTF-8"?>'
            '<SOAP-ENV:Envelope xmlns:SOAP-ENV="%s" xmlns:SOAP-ENC="http://schemas.xmlsoap.org/soap/encoding/" '
            'xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" '
            'xmlns:tns="%s" SOAP-ENV:encodingStyle="http://schemas.xmlsoap.org/soap/encoding/">'
            '<SOAP-ENV:Body>%s</SOAP-ENV:Body></SOAP-ENV:Envelope>' % (SOAP_ENV, NS, content))


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        if self.path == '/control/subscription':
            date = body.decode().strip()
            datetime.date.fromisoformat(date)
            DATA['account']['subExpireDate'] = date
            return self.reply(200, 'text/plain', 'ok')
        try:
            op, params = parse_request(body)
            handler = globals().get('op_' + op)
            if handler is None:
                raise Fault('Operation %s is not offered by this stand-in' % op)
            if op != 'getUserData':
                check_account(params.get('authInfo', {}))
            typ, value = handler(params)
            self.reply(200, 'text/xml; charset=utf-8', envelope(
                '<ns1:%sResponse xmlns:ns1="%s">%s</ns1:%sResponse>' % (op, NS, encode('return', typ, value), op)))
        except Fault as e:
            self.reply(500, 'text/xml; charset=utf-8', envelope(
                '<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>%s</faultstring>'
                '</SOAP-ENV:Fault>' % escape(str(e))))

    def reply(self, status, ctype, text):
        data = text.encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, fmt, *args):
        pass


if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8089), Handler)
    print('http://127.0.0.1:%d/soap2/' % server.server_address[1], flush=True)
    server.serve_forever()
