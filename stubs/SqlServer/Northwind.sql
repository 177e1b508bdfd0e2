-- The part of Northwind that the ADO.NET lessons use, with a few of its real rows.
CREATE TABLE Region (RegionID INT NOT NULL PRIMARY KEY, RegionDescription NVARCHAR(50) NOT NULL);
INSERT INTO Region VALUES (1, 'Eastern'), (2, 'Western'), (3, 'Northern'), (4, 'Southern');

CREATE TABLE Territories (TerritoryID NVARCHAR(20) NOT NULL PRIMARY KEY, TerritoryDescription NVARCHAR(50) NOT NULL,
    RegionID INT NOT NULL REFERENCES Region (RegionID));
INSERT INTO Territories VALUES ('01581', 'Westboro', 1), ('02116', 'Boston', 1), ('10019', 'New York', 1),
    ('60601', 'Chicago', 2), ('80202', 'Denver', 2), ('98104', 'Seattle', 2),
    ('03049', 'Hollis', 3), ('19428', 'Philadelphia', 3), ('55439', 'Minneapolis', 3),
    ('30346', 'Atlanta', 4), ('32859', 'Orlando', 4), ('75234', 'Dallas', 4);

CREATE TABLE Categories (CategoryID INTEGER NOT NULL PRIMARY KEY, CategoryName NVARCHAR(15) NOT NULL);
INSERT INTO Categories VALUES (1, 'Beverages'), (2, 'Condiments'), (3, 'Confections'), (4, 'Dairy Products'),
    (5, 'Grains/Cereals'), (6, 'Meat/Poultry'), (7, 'Produce'), (8, 'Seafood');

CREATE TABLE Products (ProductID INTEGER NOT NULL PRIMARY KEY, ProductName NVARCHAR(40) NOT NULL,
    CategoryID INT REFERENCES Categories (CategoryID));
INSERT INTO Products VALUES (1, 'Chai', 1), (2, 'Chang', 1), (3, 'Aniseed Syrup', 2),
    (4, 'Chef Anton''s Cajun Seasoning', 2), (5, 'Chef Anton''s Gumbo Mix', 2);
