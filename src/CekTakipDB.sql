CREATE TABLE bankalar (id INTEGER PRIMARY KEY AUTOINCREMENT, bankaadi TEXT);
CREATE TABLE kayitlihesaplar (id INTEGER PRIMARY KEY AUTOINCREMENT, hesapsahibi TEXT, bankaadi TEXT, bankaili TEXT, bankasubesi TEXT, bankahesapno TEXT);
CREATE TABLE cekler (id INTEGER PRIMARY KEY AUTOINCREMENT, turu TEXT, islemtarihi TEXT, vadetarihi TEXT, cekno TEXT, cektutari TEXT, hesapsahibi TEXT, bankaadi TEXT, bankaili TEXT, bankasubesi TEXT, bankahesapno TEXT, aciklama TEXT, cekdurumu TEXT, cekturu TEXT);
