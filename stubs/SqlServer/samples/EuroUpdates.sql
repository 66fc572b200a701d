-- Licensing tables of the SQL Server stand-in, empty (SQLite syntax).
Create Table JalridorLic (Licenca ntext);
Create Table Licenca (Licenca ntext, PropoeActLic int, LicID varchar(50));
Create Table Licenca2016 (Licenca ntext, LicID varchar(50));
Create Table AplicacoesIcons (appid varchar(50), icon image);
