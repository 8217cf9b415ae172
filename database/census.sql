-- census: zipcode boundaries as geography polygons (longitude latitude in WKT).
CREATE TABLE dbo.zipcodes (
    id char(5) NOT NULL PRIMARY KEY,
    shapegeog geography NULL
)
GO
INSERT INTO dbo.zipcodes VALUES ('98052', geography::STGeomFromText('POLYGON((-122.16 47.63, -122.07 47.63, -122.07 47.71, -122.16 47.71, -122.16 47.63))', 4326))
INSERT INTO dbo.zipcodes VALUES ('20001', geography::STGeomFromText('POLYGON((-77.03 38.89, -77.00 38.89, -77.00 38.92, -77.03 38.92, -77.03 38.89), (-77.02 38.90, -77.02 38.91, -77.01 38.91, -77.01 38.90, -77.02 38.90))', 4326))
INSERT INTO dbo.zipcodes VALUES ('10001', geography::STGeomFromText('POLYGON((-74.01 40.74, -73.98 40.74, -73.99 40.76, -74.01 40.76, -74.01 40.74))', 4326))
GO
