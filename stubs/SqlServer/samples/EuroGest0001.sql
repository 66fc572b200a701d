-- Sample company database of the SQL Server stand-in (SQLite syntax).
Create Table ParamGeral (NomeEmpresa nvarchar(100), ContribuinteEmpresa varchar(20), Ano int);
Insert Into ParamGeral values ('Tabacaria Central, Lda', '501234560', 2024);
Create Table Tbc_Config (ActivaTabaco int);
Insert Into Tbc_Config values (1);
Create Table Tbc_Status (Codigo varchar(10) not null, Descricao nvarchar(100) null, Sucesso int null);
