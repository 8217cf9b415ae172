-- pubs: the jobs table and its first rows.
CREATE TABLE dbo.jobs (
    job_id smallint IDENTITY(1,1) PRIMARY KEY,
    job_desc varchar(50) NOT NULL,
    min_lvl tinyint NOT NULL,
    max_lvl tinyint NOT NULL
)
GO
INSERT INTO dbo.jobs VALUES ('New Hire - Job not specified', 10, 10)
INSERT INTO dbo.jobs VALUES ('Chief Executive Officer', 200, 250)
INSERT INTO dbo.jobs VALUES ('Business Operations Manager', 175, 225)
INSERT INTO dbo.jobs VALUES ('Chief Financial Officier', 175, 250)
INSERT INTO dbo.jobs VALUES ('Publisher', 150, 250)
GO
