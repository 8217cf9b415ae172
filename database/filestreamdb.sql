-- filestreamdb: students with a FILESTREAM resume.
CREATE TABLE dbo.student (
    student_id uniqueidentifier ROWGUIDCOL NOT NULL UNIQUE,
    name varchar(50) NULL,
    Resume varbinary(max) FILESTREAM NULL
)
GO
