-- The gcutourswm database of tours, packages, bookings, mailing lists and members, as the entity
-- model (Models/gcutourswmModel.ssdl) maps it. Make the database with
--   sqlite3 gcutourswm.db < gcutourswm.sql
CREATE TABLE Packages (
    packageID INT NOT NULL PRIMARY KEY,
    location NVARCHAR(50),
    packagename NVARCHAR(50),
    description NVARCHAR(500),
    adultprice DECIMAL,
    childprice DECIMAL,
    departure NVARCHAR(50),
    sales INT,
    tourpicurl NVARCHAR(255),
    tourvidurl NVARCHAR(255)
);

CREATE TABLE Tours (
    tourID INT NOT NULL PRIMARY KEY,
    departuredate DATETIME,
    offer DECIMAL,
    packageID INT REFERENCES Packages (packageID)
);

CREATE TABLE Users (
    username NVARCHAR(50) NOT NULL PRIMARY KEY,
    firstname NVARCHAR(50),
    lastname NVARCHAR(50),
    address NVARCHAR(255),
    password NVARCHAR(50),
    datejoined DATETIME
);

CREATE TABLE Bookings (
    bookingID INT NOT NULL PRIMARY KEY,
    tourID INT REFERENCES Tours (tourID),
    username NVARCHAR(50) REFERENCES Users (username),
    adults INT,
    children INT,
    status NVARCHAR(50)
);

CREATE TABLE MailingLists (
    mailinglistID INT NOT NULL PRIMARY KEY,
    title NVARCHAR(50),
    description NVARCHAR(500)
);

CREATE TABLE Subscriptions (
    username NVARCHAR(50) NOT NULL REFERENCES Users (username),
    mailinglistID INT NOT NULL REFERENCES MailingLists (mailinglistID),
    subscriptiondate DATETIME,
    PRIMARY KEY (username, mailinglistID)
);
