// 地図表示画面 (001_CoordAltCorrect/Scripts/index.html) のテスト。C# と同じく関数名と引数で呼ぶ。
import { test, before, after } from 'node:test';
import assert from 'node:assert/strict';
import http from 'node:http';
import fs from 'node:fs';
import path from 'node:path';
import { fileURLToPath } from 'node:url';
import { chromium } from 'playwright-core';

const proj = path.resolve(path.dirname(fileURLToPath(import.meta.url)), '../../001_CoordAltCorrect');
const built = path.join(proj, 'bin/Debug/net48/Scripts');
const dir = fs.existsSync(path.join(built, 'index.html')) ? built : path.join(proj, 'Scripts');
const TILE = 'http://cyberjapandata.gsi.go.jp/xyz/std/{z}/{x}/{y}.png';
const KML = '<?xml version="1.0" encoding="UTF-8"?><kml xmlns="http://www.opengis.net/kml/2.2"><Document>' +
  '<Placemark><name>p</name><Point><coordinates>139.5,35.5</coordinates></Point></Placemark>' +
  '<Placemark><name>l</name><LineString><coordinates>139.4,35.4 139.6,35.6</coordinates></LineString></Placemark>' +
  '</Document></kml>';
const TYPES = { '.html': 'text/html; charset=utf-8', '.js': 'text/javascript', '.css': 'text/css', '.svg': 'image/svg+xml' };

let browser, page, server, base, elevation = null;
const errors = [];
const call = (name, ...args) => page.evaluate(([n, a]) => window[n](...a), [name, args]);
const js = (fn, arg) => page.evaluate(fn, arg);
const count = sel => js(q => document.querySelectorAll(q).length, sel);
// window.external に記録された呼び出しのうち、条件式 cond (引数は a) を満たす最後のものを待つ
const waitCall = async (name, cond = 'true') => (await page.waitForFunction(([n, c]) => {
  const hit = window.__calls.filter(x => x[0] === n && new Function('a', 'return ' + c)(x.slice(1)));
  return hit.length > 0 && hit.pop().slice(1);
}, [name, cond])).jsonValue();

before(async () => {
  server = http.createServer((req, res) => {
    const f = path.join(dir, decodeURIComponent(new URL(req.url, 'http://x').pathname));
    fs.readFile(f, (err, data) => {
      res.writeHead(err ? 404 : 200, { 'Content-Type': TYPES[path.extname(f)] || 'image/png' });
      res.end(err ? '' : data);
    });
  });
  await new Promise(r => server.listen(0, '127.0.0.1', r));
  base = `http://127.0.0.1:${server.address().port}/`;
  browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox', '--disable-gpu',
    '--disable-quic', '--no-first-run', '--disable-background-networking', '--disable-component-update', '--disable-sync'] });
  page = await browser.newPage({ viewport: { width: 800, height: 600 } });
  page.on('pageerror', e => errors.push(e.message));
  // 外部 (タイル・標高) へは出さない。標高は elevation が null なら失敗させる
  await page.route(u => !u.href.startsWith(base), r => {
    if (!r.request().url().includes('getelevation.php') || elevation === null) return r.abort();
    return r.fulfill({ contentType: 'application/json', headers: { 'Access-Control-Allow-Origin': '*' }, body: elevation });
  });
  await page.addInitScript(() => {
    window.__calls = [];
    const rec = n => function () { window.__calls.push([n, ...arguments]); };
    Object.defineProperty(window, 'external', { configurable: true,
      value: { MapMoved: rec('MapMoved'), MouseMoved: rec('MouseMoved'), MapClicked: rec('MapClicked') } });
  });
  await page.goto(base + 'index.html');
});

after(async () => { await browser?.close(); server?.close(); });

test('地図の初期化・表示範囲・背景地図', async () => {
  await call('mapInitMap', TILE, 35.3622222, 138.7313889, 5);
  const [n, w, s, e, z] = await waitCall('MapMoved');
  assert.equal(z, 5);
  assert.ok(n > 35.36 && s < 35.36 && w < 138.73 && e > 138.73);
  await call('mapFitMap', 35.6, 139.4, 35.4, 139.6);
  const m = await waitCall('MapMoved', 'a[4] > 5');
  assert.ok(m[0] >= 35.6 && m[1] <= 139.4 && m[2] <= 35.4 && m[3] >= 139.6, String(m));
  await call('mapSetNewBaseLayer', TILE.replace('std', 'pale'));
  assert.ok(await count('img.leaflet-tile[src*="/pale/"]') > 0);
  assert.equal(await count('img.leaflet-tile[src*="/std/"]'), 0);
  await call('panMap', 35.5, 139.5);
  await waitCall('MapMoved', 'Math.abs((a[0] + a[2]) / 2 - 35.5) < 1e-3');
});

test('画像と地物の表示・削除', async () => {
  const img = 'C:\\Temp\\cacrasterimg.png?20240101';
  await call('mapShowRaster', img, 35.6, 139.4, 35.4, 139.6);
  await call('mapShowRaster', img, 35.6, 139.4, 35.4, 139.6);
  assert.equal(await count('.leaflet-image-layer'), 1);
  assert.equal(await js(() => raster.getElement().getAttribute('src')), img);
  await call('mapRemoveRaster');
  assert.equal(await count('.leaflet-image-layer'), 0);
  const f = (k, lon, lat) => ({ key: k, lon: String(lon), lat: String(lat), icon: '0' });
  await call('mapAddFeature', 'Fluct', 0, JSON.stringify({ f: [f('00000001', 139.5, 35.5), f('00000002', 139.45, 35.45)] }));
  assert.equal(await js(() => overlays.Fluct.getLayers().length), 2);
  assert.equal(await count('.leaflet-overlay-pane path'), 2);
  await call('mapRemoveLayer', 'Fluct');
  await call('mapRemoveLayer', 'none');
  assert.equal(await count('.leaflet-overlay-pane path'), 0);
});

test('KML の読み込み・表示切替・透過・クリア', async () => {
  assert.equal(await call('mapHasKmlLayer'), 'false');
  assert.equal(await call('mapInputKML', 'a.kml', KML, 0.5), 'true');
  assert.equal(await call('mapHasKmlLayer'), 'true');
  assert.equal(await call('mapIsKmlLayerOn'), 'true');
  await call('mapShowKmlLayer', false);
  assert.equal(await call('mapIsKmlLayerOn'), 'false');
  await call('mapShowKmlLayer', true);
  assert.equal(await call('mapIsKmlLayerOn'), 'true');
  await call('mapSetKmlLayerOpacity', 0.3);
  assert.deepEqual(await js(() => kmlLayer.getLayers().map(l => l.options.opacity)), [0.3, 0.3]);
  assert.equal(await js(() => document.querySelector('.leaflet-marker-icon').style.opacity), '0.3');
  await call('mapUnloadKml');
  assert.equal(await call('mapHasKmlLayer'), 'false');
  assert.equal(await call('mapInputKML', 'b.kml', '<kml><Document>', 1), 'false');
  assert.equal(await call('mapInputKML', 'c.kml', '<kml/>', 1), 'false');
  assert.equal(await call('mapHasKmlLayer'), 'false');
});

test('作図と KML 出力', async () => {
  assert.equal(await count('.leaflet-draw'), 1);
  await call('mapShowSakuzuControl', false);
  assert.equal(await count('.leaflet-draw'), 0);
  await call('mapShowSakuzuControl', true);
  assert.equal(await call('mapHasSakuzu'), 'false');
  assert.equal(await call('mapCreateSakuzuKML'), '');
  await js(() => map.fire(L.Draw.Event.CREATED, { layerType: 'polyline', layer: L.polyline([[35.4, 139.4], [35.5, 139.5]]) }));
  assert.equal(await call('mapHasSakuzu'), 'true');
  const kml = await call('mapCreateSakuzuKML');
  assert.match(kml, /<Placemark>.*<LineString><coordinates>139.4,35.4 139.5,35.5<\/coordinates>/);
});

test('マウス移動・クリックの通知と標高取得', async () => {
  const p = await js(() => map.containerPointToLatLng([200, 150]));
  await page.mouse.move(200, 150);
  const mv = await waitCall('MouseMoved');
  await page.mouse.click(200, 150);
  const cl = await waitCall('MapClicked');
  for (const a of [mv, cl]) assert.ok(Math.abs(a[0] - p.lat) < 1e-9 && Math.abs(a[1] - p.lng) < 1e-9, String(a));
  elevation = '{"elevation":12.3,"hsrc":"5m"}';
  assert.equal(await call('getAlt', 35.5, 139.5), '12.3');
  elevation = '{"elevation":"-----","hsrc":"-----"}';
  assert.equal(await call('getAlt', 35.5, 139.5), '');
  elevation = null;
  assert.equal(await call('getAlt', 35.5, 139.5), '');
  assert.deepEqual(errors, []);
});
