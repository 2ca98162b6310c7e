USE [master]
GO
DROP DATABASE [DatabaseName]
GO
