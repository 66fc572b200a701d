-- Sample documents database of the SQL Server stand-in (not a company: never listed).
Create Table Documentos (NumRegisto integer primary key autoincrement, Nome nvarchar(100));
