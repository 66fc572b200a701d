-- Sample database of the SQL Server stand-in without ParamGeral (listed as db_offline).
Create Table Tbc_Status (Codigo varchar(10) not null, Descricao nvarchar(100) null, Sucesso int null);
