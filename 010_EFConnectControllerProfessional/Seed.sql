-- Lookup rows the data service needs on an empty database; run once, right after the schema is created.
INSERT INTO "BrilaVik_LoginStateTable" ("ID", "StateName") VALUES (1, '正常'), (2, '冻结');
INSERT INTO "BrilaVik_UserOpenInfoSexTable" ("ID", "Sex") VALUES (0, '未知'), (1, '男'), (2, '女');
INSERT INTO "BrilaVik_MiniappsApproveTable" ("ID", "ApproveName") VALUES (1, '未审核'), (2, '审核中'), (3, '审核通过'), (4, '审核失败');
INSERT INTO "BrilaVik_MiniappsReleaseTable" ("ID", "ReleaseName") VALUES (1, '未发布'), (2, '已发布');
INSERT INTO "Authorization_FunctionTable" ("ID", "FunctionName") VALUES
  (1, '消息管理权限'),
  (2, '用户管理权限'),
  (3, '帐号服务权限'),
  (4, '网页服务权限'),
  (5, '微信小店权限'),
  (6, '微信多客服权限'),
  (7, '群发与通知权限'),
  (8, '微信卡券权限'),
  (9, '微信扫一扫权限'),
  (10, '微信连WIFI权限'),
  (11, '素材管理权限'),
  (12, '微信摇周边权限'),
  (13, '微信门店权限'),
  (14, '微信支付权限'),
  (15, '自定义菜单权限'),
  (16, '获取认证状态及信息'),
  (17, '帐号管理权限（小程序）'),
  (18, '开发管理与数据分析权限(小程序)'),
  (19, '客服消息管理权限（小程序）'),
  (20, '微信登录权限（小程序）'),
  (21, '数据分析权限（小程序）'),
  (22, '城市服务接口权限'),
  (23, '广告管理权限'),
  (24, '开放平台帐号管理权限'),
  (25, '开放平台帐号管理权限（小程序）'),
  (26, '微信电子发票权限');
INSERT INTO "BrilaVik_MiniappsTemplate_SP_ModuleTypeTable" ("ID", "Name") VALUES (1, 'BackMusic'), (2, 'Carousel'), (3, 'Form'), (4, 'Image'), (5, 'Map'), (6, 'Phone'), (7, 'RichText'), (8, 'Video');
INSERT INTO "BrilaVik_MiniappsTemplate_SP_FormModuleTypeTable" ("ID", "Name") VALUES (1, 'Radio'), (2, 'Figure'), (3, 'DateTime'), (4, 'Text');
INSERT INTO "BrilaVik_MiniappsTemplateTypeTable" ("ID", "TemplateId", "TemplateName", "TemplateRemark", "IsStart") VALUES (1, 0, '单页', '单页展示', TRUE), (2, 1, '企业展示', '企业官网', TRUE), (3, 2, '餐饮', '餐厅点餐', TRUE), (4, 3, '同城信息', '同城信息发布', FALSE);
INSERT INTO "BrilaVik_CommonCountryTable" ("ID", "CountryName", "CountryEnName", "CountryEnShort") VALUES (1, '中国', 'China', 'CN');
-- The rows above took explicit ids: move each identity past them.
SELECT setval(pg_get_serial_sequence('"BrilaVik_LoginStateTable"', 'ID'), (SELECT MAX("ID") FROM "BrilaVik_LoginStateTable"));
SELECT setval(pg_get_serial_sequence('"BrilaVik_UserOpenInfoSexTable"', 'ID'), (SELECT MAX("ID") FROM "BrilaVik_UserOpenInfoSexTable"));
SELECT setval(pg_get_serial_sequence('"BrilaVik_MiniappsApproveTable"', 'ID'), (SELECT MAX("ID") FROM "BrilaVik_MiniappsApproveTable"));
SELECT setval(pg_get_serial_sequence('"BrilaVik_MiniappsReleaseTable"', 'ID'), (SELECT MAX("ID") FROM "BrilaVik_MiniappsReleaseTable"));
SELECT setval(pg_get_serial_sequence('"Authorization_FunctionTable"', 'ID'), (SELECT MAX("ID") FROM "Authorization_FunctionTable"));
SELECT setval(pg_get_serial_sequence('"BrilaVik_MiniappsTemplate_SP_ModuleTypeTable"', 'ID'), (SELECT MAX("ID") FROM "BrilaVik_MiniappsTemplate_SP_ModuleTypeTable"));
SELECT setval(pg_get_serial_sequence('"BrilaVik_MiniappsTemplate_SP_FormModuleTypeTable"', 'ID'), (SELECT MAX("ID") FROM "BrilaVik_MiniappsTemplate_SP_FormModuleTypeTable"));
SELECT setval(pg_get_serial_sequence('"BrilaVik_MiniappsTemplateTypeTable"', 'ID'), (SELECT MAX("ID") FROM "BrilaVik_MiniappsTemplateTypeTable"));
SELECT setval(pg_get_serial_sequence('"BrilaVik_CommonCountryTable"', 'ID'), (SELECT MAX("ID") FROM "BrilaVik_CommonCountryTable"));
