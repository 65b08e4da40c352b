-- 本地配置库的表：库文件不存在时由 DBBase 第一次使用时执行
CREATE TABLE maptransit_configStationSorter (fCompanyUserId int, fStationList text);
CREATE TABLE maptransit_configOther (fconfigName text, fconfigVal text);
CREATE TABLE maptransit_staticExport (fExportId integer PRIMARY KEY AUTOINCREMENT, fStaticExportType text, fExportStyleName text, fIsSelect int, fSelectRecord text);
CREATE TABLE maptransit_PrintConfig (fid integer PRIMARY KEY AUTOINCREMENT, fPrintType text, fPrinterName text, fPaperSize text, fMarginTop real, fMarginLeft real, fIsPrivew int, fPaper text, fIsLandscape int);
-- 新增网点成功后是否提示为新网点登记员工（站点管理读取）
INSERT INTO maptransit_configOther (fconfigName, fconfigVal) VALUES ('IsShowMsgAfterAddOutlets', 'Y');
