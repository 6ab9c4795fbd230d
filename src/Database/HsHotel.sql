-- 数据库结构：工具读取数据库版本、重置001密码所用的表
CREATE TABLE dbo.HotelEnvironmentSettings (
    ParamCode NVARCHAR(50) NOT NULL PRIMARY KEY,
    ParamValue NVARCHAR(200) NULL
)
GO
INSERT INTO dbo.HotelEnvironmentSettings (ParamCode, ParamValue) VALUES ('DatabaseVersion', '1.0.0.0')
GO
CREATE TABLE dbo.HotelUsers (
    UserCode NVARCHAR(20) NOT NULL PRIMARY KEY,
    UserName NVARCHAR(50) NOT NULL,
    Password NVARCHAR(50) NULL
)
GO
INSERT INTO dbo.HotelUsers (UserCode, UserName, Password) VALUES ('001', '系统管理员', '')
GO
