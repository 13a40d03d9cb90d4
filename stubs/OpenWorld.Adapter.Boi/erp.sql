-- Tables of the ERP server stand-in (ErpServer): columns named by the business objects' tags;
-- _index1 in a query means the primary key's columns in order. Dates are text as yyyy-MM-ddTHH:mm:ss.
-- The server has no NULL fields: a field not given holds its empty value (0 or ''); a date has none.
CREATE TABLE IF NOT EXISTS tgbrg030 (motp INTEGER DEFAULT 0, erfm TEXT DEFAULT '', vers TEXT DEFAULT '', unit TEXT DEFAULT '', "desc" TEXT DEFAULT '', ccal TEXT DEFAULT '', tzid TEXT DEFAULT '', comp INTEGER DEFAULT 0, PRIMARY KEY (motp, erfm, vers, unit));
CREATE TABLE IF NOT EXISTS tccom000 (comp INTEGER DEFAULT 0 PRIMARY KEY, cadr TEXT DEFAULT '');
CREATE TABLE IF NOT EXISTS tccom130 (cadr TEXT DEFAULT '' PRIMARY KEY, tzid TEXT DEFAULT '');
CREATE TABLE IF NOT EXISTS tcmcs001 (cuni TEXT DEFAULT '' PRIMARY KEY, dsca TEXT DEFAULT '');
CREATE TABLE IF NOT EXISTS tcmcs066 (chan TEXT DEFAULT '' PRIMARY KEY, dsca TEXT DEFAULT '');
CREATE TABLE IF NOT EXISTS ttadv889 (tbln TEXT DEFAULT '' PRIMARY KEY, dalo INTEGER DEFAULT 0, sdel TEXT DEFAULT '', supd TEXT DEFAULT '', _compnr INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS cprao020 (plid TEXT DEFAULT '', plnc TEXT DEFAULT '', plvl INTEGER DEFAULT 0, plni TEXT DEFAULT '', type INTEGER DEFAULT 0, orno TEXT DEFAULT '', pldt TEXT, sign INTEGER DEFAULT 0, pono INTEGER DEFAULT 0,
  acce INTEGER DEFAULT 0, mess TEXT DEFAULT '', prio INTEGER DEFAULT 0, quan REAL DEFAULT 0, trdt TEXT, seqn INTEGER DEFAULT 0, gsim INTEGER DEFAULT 0, cmba TEXT DEFAULT '',
  PRIMARY KEY (plid, plnc, plvl, plni, type, orno, pldt, sign, pono));
CREATE TABLE IF NOT EXISTS cprpd100 (cmba TEXT DEFAULT '' PRIMARY KEY, pbpl INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS cprrp100 (plnc TEXT DEFAULT '', type INTEGER DEFAULT 0, orno TEXT DEFAULT '', cplb TEXT DEFAULT '', dwar TEXT DEFAULT '', ffdt TEXT, fsdt TEXT, item TEXT DEFAULT '', ofdt TEXT, opro TEXT DEFAULT '',
  osta INTEGER DEFAULT 0, pbpl INTEGER DEFAULT 0, pfdt TEXT, plmt INTEGER DEFAULT 0, plvl INTEGER DEFAULT 0, prdt TEXT, psdt TEXT, quan REAL DEFAULT 0, trdt TEXT, trpu INTEGER DEFAULT 0,
  PRIMARY KEY (plnc, type, orno));
CREATE TABLE IF NOT EXISTS cprrp110 (plnc TEXT DEFAULT '', orno TEXT DEFAULT '', pono INTEGER DEFAULT 0, carr TEXT DEFAULT '', koor INTEGER DEFAULT 0, litm TEXT DEFAULT '', olfd TEXT, olsd TEXT, rfdt TEXT, opro TEXT DEFAULT '',
  oqan REAL DEFAULT 0, peko INTEGER DEFAULT 0, peop INTEGER DEFAULT 0, peor TEXT DEFAULT '', pepo INTEGER DEFAULT 0, pese INTEGER DEFAULT 0, pesi INTEGER DEFAULT 0, plvl INTEGER DEFAULT 0, revn INTEGER DEFAULT 0, schn TEXT DEFAULT '', spon INTEGER DEFAULT 0,
  suno TEXT DEFAULT '', supl TEXT DEFAULT '', sush TEXT DEFAULT '', susi INTEGER DEFAULT 0, suwa TEXT DEFAULT '', pbpl INTEGER DEFAULT 0,
  PRIMARY KEY (plnc, orno, pono));
CREATE TABLE IF NOT EXISTS danch320 (subs TEXT DEFAULT '' PRIMARY KEY, dsca TEXT DEFAULT '', timo INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS danch325 (subs TEXT DEFAULT '', stor TEXT DEFAULT '', PRIMARY KEY (subs, stor));
CREATE TABLE IF NOT EXISTS danch330 (subs TEXT DEFAULT '', rnum INTEGER DEFAULT 0, ctfr TEXT, ctto TEXT, PRIMARY KEY (subs, rnum));
