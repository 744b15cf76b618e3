-- マスターデータデータベース（data/MasterData.db）の定義と内容
-- MasterF：区分ごとの真値・偽値　MasterV：区分ごとの名称（Code, BigClass, MidClass, SmlClass）
CREATE TABLE MasterF (
  Code TEXT NOT NULL PRIMARY KEY,
  TrueValue TEXT,
  FalseValue TEXT
);
CREATE TABLE MasterV (
  Code TEXT NOT NULL,
  BigClass TEXT NOT NULL,
  MidClass TEXT NOT NULL,
  SmlClass TEXT NOT NULL,
  ClassName TEXT,
  PRIMARY KEY (Code, BigClass, MidClass, SmlClass)
);
-- 01 登録区分（真：警察署提出　偽：特例施設占有者保管）
INSERT INTO MasterF VALUES ('01', '1', '2');
-- 02 出力済フラグ（真：出力済　偽：未出力）
INSERT INTO MasterF VALUES ('02', '1', '0');
-- 04 交付先（真：施設占有者へ交付　偽：拾得者へ交付）
INSERT INTO MasterF VALUES ('04', '1', '2');
-- 12 削除フラグ（真：通常データ　偽：削除済）
INSERT INTO MasterF VALUES ('12', '0', '1');
-- 16 免許証（真：あり　偽：なし）
INSERT INTO MasterF VALUES ('16', '1', '0');
-- 18 現金のみ（真：現金のみ　偽：金銭以外の物件もあり）
INSERT INTO MasterF VALUES ('18', '1', '0');

-- 03 拾得場所
INSERT INTO MasterV VALUES ('03', '01', '01', '01', '店内');
INSERT INTO MasterV VALUES ('03', '01', '01', '02', '駐車場');
INSERT INTO MasterV VALUES ('03', '01', '01', '03', '化粧室');
INSERT INTO MasterV VALUES ('03', '01', '01', '04', '出入口');
-- 05 権利放棄（0：放棄しない）
INSERT INTO MasterV VALUES ('05', '01', '01', '0', 'すべての権利を保有する');
INSERT INTO MasterV VALUES ('05', '01', '01', '1', 'すべての権利を放棄する');
INSERT INTO MasterV VALUES ('05', '01', '01', '2', '報労金の権利のみ放棄する');
-- 06 氏名等告知
INSERT INTO MasterV VALUES ('06', '01', '01', '1', '氏名等を告知することに同意する');
INSERT INTO MasterV VALUES ('06', '01', '01', '9', '氏名等を告知することに同意しない');
-- 07 貴重品区分
INSERT INTO MasterV VALUES ('07', '01', '01', '0', '貴重品なし');
INSERT INTO MasterV VALUES ('07', '01', '01', '1', '現金・有価証券');
INSERT INTO MasterV VALUES ('07', '01', '01', '2', '貴金属・宝飾品');
INSERT INTO MasterV VALUES ('07', '01', '01', '3', '個人情報を含む物件');
-- 14 物件の分類（大分類：中分類・小分類が00　中分類：小分類が00　その下が種類）
INSERT INTO MasterV VALUES ('14', '10', '00', '00', '現金');
INSERT INTO MasterV VALUES ('14', '10', '01', '00', '通貨');
INSERT INTO MasterV VALUES ('14', '10', '01', '01', '紙幣');
INSERT INTO MasterV VALUES ('14', '10', '01', '02', '硬貨');
INSERT INTO MasterV VALUES ('14', '20', '00', '00', 'かばん類');
INSERT INTO MasterV VALUES ('14', '20', '01', '00', '手提げかばん');
INSERT INTO MasterV VALUES ('14', '20', '01', '01', 'ハンドバッグ');
INSERT INTO MasterV VALUES ('14', '20', '01', '02', 'トートバッグ');
INSERT INTO MasterV VALUES ('14', '20', '02', '00', 'リュックサック');
INSERT INTO MasterV VALUES ('14', '20', '02', '01', 'リュックサック');
INSERT INTO MasterV VALUES ('14', '30', '00', '00', '携帯電話類');
INSERT INTO MasterV VALUES ('14', '30', '01', '00', '携帯電話');
INSERT INTO MasterV VALUES ('14', '30', '01', '01', 'スマートフォン');
INSERT INTO MasterV VALUES ('14', '30', '01', '02', '携帯電話機');
INSERT INTO MasterV VALUES ('14', '34', '00', '00', '財布類');
INSERT INTO MasterV VALUES ('14', '34', '01', '00', '財布');
INSERT INTO MasterV VALUES ('14', '34', '01', '01', '長財布');
INSERT INTO MasterV VALUES ('14', '34', '01', '02', '二つ折り財布');
INSERT INTO MasterV VALUES ('14', '34', '02', '00', '小銭入れ');
INSERT INTO MasterV VALUES ('14', '34', '02', '01', '小銭入れ');
INSERT INTO MasterV VALUES ('14', '40', '00', '00', 'かさ類');
INSERT INTO MasterV VALUES ('14', '40', '01', '00', '傘');
INSERT INTO MasterV VALUES ('14', '40', '01', '01', '長傘');
INSERT INTO MasterV VALUES ('14', '40', '01', '02', '折りたたみ傘');
-- 17 物件の区分
INSERT INTO MasterV VALUES ('17', '01', '01', '1', '一般物件');
INSERT INTO MasterV VALUES ('17', '01', '01', '2', '貴重物件');
INSERT INTO MasterV VALUES ('17', '01', '01', '3', '危険物件');
-- 19 色
INSERT INTO MasterV VALUES ('19', '01', '01', '01', '黒');
INSERT INTO MasterV VALUES ('19', '01', '01', '02', '白');
INSERT INTO MasterV VALUES ('19', '01', '01', '03', '赤');
INSERT INTO MasterV VALUES ('19', '01', '01', '04', '青');
INSERT INTO MasterV VALUES ('19', '01', '01', '05', '茶');
INSERT INTO MasterV VALUES ('19', '01', '01', '06', '灰');
