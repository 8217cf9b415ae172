-- northwind: employees with a FILESTREAM photo.
CREATE TABLE dbo.employees (
    EmployeeID int IDENTITY(1,1) PRIMARY KEY,
    LastName varchar(20) NOT NULL,
    FirstName varchar(10) NOT NULL,
    RowGuid uniqueidentifier ROWGUIDCOL NOT NULL UNIQUE,
    Photo varbinary(max) FILESTREAM NULL
)
GO
INSERT INTO dbo.employees (LastName, FirstName, RowGuid, Photo) VALUES ('Davolio', 'Nancy', newid(), 0x0A0B0C0D)
INSERT INTO dbo.employees (LastName, FirstName, RowGuid, Photo) VALUES ('Fuller', 'Andrew', newid(), 0xFF00)
GO
