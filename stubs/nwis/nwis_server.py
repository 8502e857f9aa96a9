#!/usr/bin/env python3
# Stand-in for the USGS NWIS web services the program calls (nwis.waterdata.usgs.gov /nwis/gwlevels,
# waterservices.usgs.gov /nwis/site/ and /nwis/dv/), answering from sites.tsv, gw_levels.tsv and dv.tsv
# beside it. Usage: python3 nwis_server.py PORT (listens on 127.0.0.1; PORT 0 picks a free one).
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
WML = 'http://www.cuahsi.org/waterML/1.1/'
ET.register_namespace('wml', WML)


def table(name):
    with open(os.path.join(HERE, name), encoding='utf-8') as f:
        rows = [line.rstrip('\n').split('\t') for line in f if line.strip() and not line.startswith('#')]
    return [dict(zip(rows[0], row)) for row in rows[1:]]


SITES = {site['site_no']: site for site in table('sites.tsv')}
LEVELS = table('gw_levels.tsv')
DV = table('dv.tsv')
MATCH = {'exact': str.__eq__, 'beginning': str.startswith, 'anywhere': lambda value, text: text in value}


def dms(value, width):
    """31.475 -> '312830'; longitudes get 3 degree digits and no sign (west), as the site file gives them."""
    sec = round(abs(float(value)) * 3600)
    return '%0*d%02d%02d' % (width, sec // 3600, sec // 60 % 60, sec % 60)


def from_dms(text):
    d, m, s = (float(part) for part in text.split())
    return round(d + m / 60 + s / 3600, 5)


def inside(site, west, south, east, north):
    lat, lon = float(site['dec_lat_va']), float(site['dec_long_va'])
    return min(south, north) <= lat <= max(south, north) and min(west, east) <= lon <= max(west, east)


def overlaps(dates, q):
    return (q.get('begin_date') or '0000') <= dates[-1] and dates[0] <= (q.get('end_date') or '9999')


def matches(value, q, key):
    return not q.get(key) or MATCH.get(q.get(key + '_match_type'), str.__eq__)(value.upper(), q[key].upper())


def rdb(header, formats, rows):
    lines = ['# US Geological Survey (offline stand-in: stubs/nwis/nwis_server.py)', '#', '\t'.join(header), '\t'.join(formats)]
    return 200, 'text/plain', '\n'.join(lines + ['\t'.join(row) for row in rows]) + '\n'


def xml(root):
    return 200, 'text/xml; charset=UTF-8', ET.tostring(root, encoding='UTF-8', xml_declaration=True)


def gw_site_file(q, qs):
    corners = [q.get(k) for k in ('nw_longitude_va', 'se_latitude_va', 'se_longitude_va', 'nw_latitude_va')]
    if all(corners) and q.get('coordinate_format') == 'dms':
        box = [(-1 if i % 2 == 0 else 1) * from_dms(c) for i, c in enumerate(corners)]
    elif all(corners):
        box = [float(c) for c in corners]
    found = []
    for no, site in SITES.items():
        dates = sorted(level['lev_dt'] for level in LEVELS if level['site_no'] == no)
        row = dict(site, agency_cd='USGS', lat_va=dms(site['dec_lat_va'], 2), long_va=dms(site['dec_long_va'], 3),
                   lat_long_datum_cd=site['datum'], dec_lat_long_datum_cd=site['datum'],
                   gw_begin_date=dates[0] if dates else '', gw_end_date=dates[-1] if dates else '', gw_count_nu=str(len(dates)))
        if (dates and matches(no, q, 'search_site_no') and matches(site['station_nm'], q, 'search_station_nm')
                and (not all(corners) or inside(site, *box)) and len(dates) >= int(q.get('gw_count_nu') or 0)
                and overlaps(dates, q)):
            found.append(row)
    root = ET.Element('usgs_nwis')
    for row in sorted(found, key=lambda r: r.get(q.get('sort_key'), r['site_no'])):
        element = ET.SubElement(root, 'site')
        for column in dict.fromkeys(qs.get('column_name', [])):
            ET.SubElement(element, column).text = row.get(column, '')
    if not found:
        ET.SubElement(root, 'error').text = 'No sites were found that meet the criteria you specified.'
    return xml(root)


def gwlevels(q, qs):
    if q.get('format') == 'sitefile_output':
        return gw_site_file(q, qs)
    rows = [('USGS', l['site_no'], 'GW', l['lev_dt'], l['lev_va']) for l in LEVELS
            if l['site_no'] == q.get('site_no') and q.get('agency_cd', 'USGS') == 'USGS']
    if q.get('format') != 'rdb' or not rows:
        return 404, 'text/plain', 'No sites/data found using the selection criteria specified\n'
    return rdb(['agency_cd', 'site_no', 'site_tp_cd', 'lev_dt', 'lev_va'], ['5s', '15s', '6s', '10d', '12s'], rows)


def site_list(q, qs):
    if not q.get('bBox'):
        return 400, 'text/plain', 'Error 400: a bBox=west,south,east,north is required\n'
    box = [float(v) for v in q['bBox'].split(',')]
    rows = []
    for no, site in sorted(SITES.items()):
        for parm in sorted({d['parm_cd'] for d in DV if d['site_no'] == no}):
            dates = sorted(d['date'] for d in DV if d['site_no'] == no and d['parm_cd'] == parm)
            if (site['site_tp_cd'] in q.get('siteType', site['site_tp_cd']).split(',') and inside(site, *box)
                    and parm in q.get('parameterCd', parm).split(',') and q.get('hasDataTypeCd', 'dv') == 'dv'
                    and q.get('outputDataTypeCd', 'dv') == 'dv' and overlaps(dates, q)):
                rows.append(('USGS', no, site['station_nm'], site['site_tp_cd'], site['dec_lat_va'], site['dec_long_va'],
                             site['datum'], 'dv', parm, '00003', dates[0], dates[-1], str(len(dates))))
    if not rows:
        return 404, 'text/plain', 'No sites found matching all criteria\n'
    return rdb(['agency_cd', 'site_no', 'station_nm', 'site_tp_cd', 'dec_lat_va', 'dec_long_va', 'dec_coord_datum_cd',
                'data_type_cd', 'parm_cd', 'stat_cd', 'begin_date', 'end_date', 'count_nu'],
               ['5s', '15s', '50s', '7s', '16s', '16s', '10s', '2s', '5s', '5s', '20d', '20d', '8n'], rows)


def daily_values(q, qs):
    root = ET.Element('{%s}timeSeriesResponse' % WML)
    for no in q.get('sites', '').split(','):
        site = SITES.get(no)
        if not site or site['site_tp_cd'] not in q.get('siteType', site['site_tp_cd']).split(','):
            continue
        for parm in sorted({d['parm_cd'] for d in DV if d['site_no'] == no}):
            series = ET.SubElement(root, '{%s}timeSeries' % WML, name='USGS:%s:%s:00003' % (no, parm))
            source = ET.SubElement(series, '{%s}sourceInfo' % WML)
            ET.SubElement(source, '{%s}siteName' % WML).text = site['station_nm']
            ET.SubElement(source, '{%s}siteCode' % WML, network='NWIS', agencyCode='USGS').text = no
            variable = ET.SubElement(series, '{%s}variable' % WML)
            ET.SubElement(variable, '{%s}variableCode' % WML, network='NWIS').text = parm
            values = ET.SubElement(series, '{%s}values' % WML)
            for d in DV:
                if (d['site_no'] == no and d['parm_cd'] == parm and (q.get('startDT') or '0000') <= d['date']
                        <= (q.get('endDT') or '9999')):
                    ET.SubElement(values, '{%s}value' % WML, dateTime=d['date'] + 'T00:00:00.000').text = d['value']
    return xml(root)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        qs = parse_qs(url.query, keep_blank_values=True)
        q = {key: values[0] for key, values in qs.items()}
        service = {'/nwis/gwlevels': gwlevels, '/nwis/site': site_list, '/nwis/dv': daily_values}.get(url.path.rstrip('/'))
        status, ctype, body = service(q, qs) if service else (404, 'text/plain', 'unknown service\n')
        body = body.encode('utf-8') if isinstance(body, str) else body
        head = 'HTTP/1.0 %d %s\r\nContent-Type: %s\r\nContent-Length: %d\r\n\r\n' % (
            status, self.responses[status][0], ctype, len(body))
        # Status line, headers and body in one write: the client's Peek() loop stops early on a body sent in pieces.
        self.wfile.write(head.encode('ascii') + body)
        self.log_request(status, len(body))


if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)
    print('serving on http://127.0.0.1:%d' % server.server_address[1], flush=True)
    server.serve_forever()
