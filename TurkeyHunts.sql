-- The hunts database. The build makes Ch7SimpleGrid_10_11_05/bin/TurkeyHunts.mdb from it with sqlite3.
CREATE TABLE Hunts (
    Host VARCHAR(50),
    HuntDate DATETIME NOT NULL,
    State VARCHAR(2),
    TurkeyType VARCHAR(20)
);
INSERT INTO Hunts VALUES ('Cypress Bend Lodge', '2005-03-19 00:00:00', 'FL', 'Osceola');
INSERT INTO Hunts VALUES ('Rio Bravo Ranch', '2005-04-09 00:00:00', 'TX', 'Rio Grande');
INSERT INTO Hunts VALUES ('Hickory Ridge Guides', '2005-04-02 00:00:00', 'AL', 'Eastern');
INSERT INTO Hunts VALUES ('Flint Hills Hunts', '2005-04-09 00:00:00', 'KS', 'Rio Grande');
INSERT INTO Hunts VALUES ('Ozark Hollow Outfitters', '2005-04-23 00:00:00', 'MO', 'Eastern');
