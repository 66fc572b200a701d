-- Sample payroll database of the SQL Server stand-in (SQLite syntax).
Create Table ParamGeral (NomeEmpresa nvarchar(100), ContribuinteEmpresa varchar(20), Ano int);
Insert Into ParamGeral values ('Tabacaria Central, Lda', '501234560', 2023);
