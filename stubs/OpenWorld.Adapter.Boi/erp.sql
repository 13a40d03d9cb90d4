-- Tables of the ERP server stand-in (ErpServer): columns named by the business objects' tags;
-- _index1 in a query means the primary key's columns in order. Dates are text as yyyy-MM-ddTHH:mm:ss.
CREATE TABLE IF NOT EXISTS tgbrg030 (motp INTEGER, erfm TEXT, vers TEXT, unit TEXT, "desc" TEXT, ccal TEXT, tzid TEXT, comp INTEGER, PRIMARY KEY (motp, erfm, vers, unit));
CREATE TABLE IF NOT EXISTS tccom000 (comp INTEGER PRIMARY KEY, cadr TEXT);
CREATE TABLE IF NOT EXISTS tccom130 (cadr TEXT PRIMARY KEY, tzid TEXT);
CREATE TABLE IF NOT EXISTS tcmcs001 (cuni TEXT PRIMARY KEY, dsca TEXT);
CREATE TABLE IF NOT EXISTS tcmcs066 (chan TEXT PRIMARY KEY, dsca TEXT);
CREATE TABLE IF NOT EXISTS ttadv889 (tbln TEXT PRIMARY KEY, dalo INTEGER, sdel TEXT, supd TEXT, _compnr INTEGER);
CREATE TABLE IF NOT EXISTS cprao020 (plid TEXT, plnc TEXT, plvl INTEGER, plni TEXT, type INTEGER, orno TEXT, pldt TEXT, sign INTEGER, pono INTEGER,
  acce INTEGER, mess TEXT, prio INTEGER, quan REAL, trdt TEXT, seqn INTEGER, gsim INTEGER, cmba TEXT,
  PRIMARY KEY (plid, plnc, plvl, plni, type, orno, pldt, sign, pono));
CREATE TABLE IF NOT EXISTS cprpd100 (cmba TEXT PRIMARY KEY, pbpl INTEGER);
CREATE TABLE IF NOT EXISTS cprrp100 (plnc TEXT, type INTEGER, orno TEXT, cplb TEXT, dwar TEXT, ffdt TEXT, fsdt TEXT, item TEXT, ofdt TEXT, opro TEXT,
  osta INTEGER, pbpl INTEGER, pfdt TEXT, plmt INTEGER, plvl INTEGER, prdt TEXT, psdt TEXT, quan REAL, trdt TEXT, trpu INTEGER,
  PRIMARY KEY (plnc, type, orno));
CREATE TABLE IF NOT EXISTS cprrp110 (plnc TEXT, orno TEXT, pono INTEGER, carr TEXT, koor INTEGER, litm TEXT, olfd TEXT, olsd TEXT, rfdt TEXT, opro TEXT,
  oqan REAL, peko INTEGER, peop INTEGER, peor TEXT, pepo INTEGER, pese INTEGER, pesi INTEGER, plvl INTEGER, revn INTEGER, schn TEXT, spon INTEGER,
  suno TEXT, supl TEXT, sush TEXT, susi INTEGER, suwa TEXT, pbpl INTEGER,
  PRIMARY KEY (plnc, orno, pono));
CREATE TABLE IF NOT EXISTS danch320 (subs TEXT PRIMARY KEY, dsca TEXT, timo INTEGER);
CREATE TABLE IF NOT EXISTS danch325 (subs TEXT, stor TEXT, PRIMARY KEY (subs, stor));
CREATE TABLE IF NOT EXISTS danch330 (subs TEXT, rnum INTEGER, ctfr TEXT, ctto TEXT, PRIMARY KEY (subs, rnum));
