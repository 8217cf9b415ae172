-- test: a jobs table like pubs', the table type dbo.JobsTable and the procedure dbo.InsertJobs.
CREATE TABLE dbo.jobs (
    job_id smallint IDENTITY(1,1) PRIMARY KEY,
    job_desc varchar(50) NOT NULL,
    min_lvl tinyint NOT NULL,
    max_lvl tinyint NOT NULL
)
GO
CREATE TYPE dbo.JobsTable AS TABLE (
    job_id smallint NULL,
    job_desc varchar(50) NOT NULL,
    min_lvl tinyint NOT NULL,
    max_lvl tinyint NOT NULL
)
GO
CREATE PROCEDURE dbo.InsertJobs @tvp1 dbo.JobsTable READONLY
AS
INSERT INTO dbo.jobs (job_desc, min_lvl, max_lvl)
SELECT job_desc, min_lvl, max_lvl FROM @tvp1
GO
