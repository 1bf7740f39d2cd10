-- Chinook's catalogue tables and a small sample of its rows; the start command makes Chinook.sqlite from this
-- file when the database is missing. Integer columns are declared int so that they read back as Int32.
CREATE TABLE Artist (ArtistId int NOT NULL PRIMARY KEY, Name nvarchar(120));
CREATE TABLE Album (AlbumId int NOT NULL PRIMARY KEY, Title nvarchar(160) NOT NULL,
    ArtistId int NOT NULL REFERENCES Artist (ArtistId));
CREATE TABLE Genre (GenreId int NOT NULL PRIMARY KEY, Name nvarchar(120));
CREATE TABLE MediaType (MediaTypeId int NOT NULL PRIMARY KEY, Name nvarchar(120));
CREATE TABLE Track (TrackId int NOT NULL PRIMARY KEY, Name nvarchar(200) NOT NULL,
    AlbumId int REFERENCES Album (AlbumId), MediaTypeId int NOT NULL REFERENCES MediaType (MediaTypeId),
    GenreId int REFERENCES Genre (GenreId), Composer nvarchar(220), Milliseconds int NOT NULL, Bytes int,
    UnitPrice decimal(10,2) NOT NULL);

INSERT INTO Artist VALUES (1, 'AC/DC'), (2, 'Accept'), (6, 'Antônio Carlos Jobim'), (22, 'Led Zeppelin'),
    (23, 'Frank Zappa & Captain Beefheart'), (26, 'Azymuth');
INSERT INTO Album VALUES (1, 'For Those About To Rock We Salute You', 1), (2, 'Balls to the Wall', 2),
    (3, 'Restless and Wild', 2), (8, 'Warner 25 Anos', 6), (30, 'BBC Sessions [Disc 1] [Live]', 22),
    (31, 'Bongo Fury', 23);
INSERT INTO Genre VALUES (1, 'Rock'), (2, 'Jazz');
INSERT INTO MediaType VALUES (1, 'MPEG audio file'), (2, 'Protected AAC audio file');
INSERT INTO Track VALUES
    (1, 'For Those About To Rock (We Salute You)', 1, 1, 1, 'Angus Young, Malcolm Young, Brian Johnson', 343719, 11170334, 0.99),
    (2, 'Balls to the Wall', 2, 2, 1, NULL, 342562, 5510424, 0.99),
    (3, 'Fast As a Shark', 3, 2, 1, 'F. Baltes, S. Kaufman, U. Dirkscneider & W. Hoffman', 230619, 3990994, 0.99),
    (4, 'Restless and Wild', 3, 2, 1, 'F. Baltes, R.A. Smith-Diesel, S. Kaufman, U. Dirkscneider & W. Hoffman', 252051, 4331779, 0.99),
    (6, 'Put The Finger On You', 1, 1, 1, 'Angus Young, Malcolm Young, Brian Johnson', 205662, 6713451, 0.99),
    (63, 'Desafinado', 8, 1, 2, NULL, 185338, 5990473, 0.99),
    (64, 'Garota De Ipanema', 8, 1, 2, NULL, 285048, 9348428, 0.99),
    (340, 'Dazed and Confused', 30, 1, 1, 'Jimmy Page', 401920, 13035765, 0.99),
    (351, 'Debra Kadabra', 31, 1, 1, 'Frank Zappa', 234553, 7649679, 0.99),
    (352, 'Carolina Hard-Core Ecstasy', 31, 1, 1, 'Frank Zappa', 359680, 11731061, 0.99);
