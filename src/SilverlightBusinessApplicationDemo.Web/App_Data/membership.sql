-- Membership, roles and profiles of the site: the tables Mono's SqliteMembershipProvider and
-- SqliteRoleProvider use, and Profiles for the profile provider. Make the database with
--   sqlite3 membership.db < membership.sql
CREATE TABLE Users (
    pId GUID NOT NULL PRIMARY KEY,
    Username NVARCHAR(255) NOT NULL COLLATE NOCASE,
    ApplicationName NVARCHAR(255) NOT NULL,
    Email NVARCHAR(128) COLLATE NOCASE,
    Comment NVARCHAR(255),
    Password NVARCHAR(128) NOT NULL,
    PasswordQuestion NVARCHAR(255),
    PasswordAnswer NVARCHAR(255),
    IsApproved BIT,
    LastActivityDate DATETIME,
    LastLoginDate DATETIME,
    LastPasswordChangedDate DATETIME,
    CreationDate DATETIME,
    IsLockedOut BIT,
    LastLockedOutDate DATETIME,
    FailedPasswordAttemptCount INT,
    FailedPasswordAttemptWindowStart DATETIME,
    FailedPasswordAnswerAttemptCount INT,
    FailedPasswordAnswerAttemptWindowStart DATETIME,
    UNIQUE (Username, ApplicationName)
);

CREATE TABLE Roles (
    Rolename NVARCHAR(255) NOT NULL COLLATE NOCASE,
    ApplicationName NVARCHAR(255) NOT NULL,
    PRIMARY KEY (Rolename, ApplicationName)
);

CREATE TABLE UsersInRoles (
    Username NVARCHAR(255) NOT NULL COLLATE NOCASE,
    Rolename NVARCHAR(255) NOT NULL COLLATE NOCASE,
    ApplicationName NVARCHAR(255) NOT NULL,
    PRIMARY KEY (Username, Rolename, ApplicationName)
);

CREATE TABLE Profiles (
    Username NVARCHAR(255) NOT NULL COLLATE NOCASE,
    ApplicationName NVARCHAR(255) NOT NULL,
    Name NVARCHAR(255) NOT NULL,
    Value,
    PRIMARY KEY (Username, ApplicationName, Name)
);
