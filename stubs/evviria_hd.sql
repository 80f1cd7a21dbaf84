-- Stand-in for the segment table of the Access file data.db: hd is a number's first 7 digits,
-- sheng its province and shi its city. A few sample rows.
DROP TABLE IF EXISTS evviria_hd;
CREATE TABLE evviria_hd (hd bigint, sheng varchar(20), shi varchar(20));
INSERT INTO evviria_hd VALUES
(1380013, '广东', '广州'),
(1380014, '广东', '深圳'),
(1390010, '北京', '北京'),
(1300021, '上海', '上海'),
(1330571, '浙江', '杭州'),
(1890571, '浙江', '杭州');
