-- The accounts database: the tables of Mono's SqliteMembershipProvider and SqliteRoleProvider, and the
-- Profiles table of the profile store in stubs/. The start command makes Accounts.sqlite from this file
-- when the database is missing.
CREATE TABLE Users (pId guid NOT NULL PRIMARY KEY, Username nvarchar(255) NOT NULL,
    ApplicationName nvarchar(255) NOT NULL, Email nvarchar(128) NOT NULL, Comment nvarchar(255),
    Password nvarchar(128) NOT NULL, PasswordQuestion nvarchar(255), PasswordAnswer nvarchar(255),
    IsApproved bit, LastActivityDate datetime, LastLoginDate datetime, LastPasswordChangedDate datetime,
    CreationDate datetime, IsOnLine bit, IsLockedOut bit, LastLockedOutDate datetime,
    FailedPasswordAttemptCount int, FailedPasswordAttemptWindowStart datetime,
    FailedPasswordAnswerAttemptCount int, FailedPasswordAnswerAttemptWindowStart datetime,
    UNIQUE (Username, ApplicationName));
CREATE TABLE Roles (Rolename nvarchar(255) NOT NULL, ApplicationName nvarchar(255) NOT NULL,
    PRIMARY KEY (Rolename, ApplicationName));
CREATE TABLE UsersInRoles (Username nvarchar(255) NOT NULL, Rolename nvarchar(255) NOT NULL,
    ApplicationName nvarchar(255) NOT NULL, PRIMARY KEY (Username, Rolename, ApplicationName));
CREATE TABLE Profiles (Username nvarchar(255) NOT NULL, ApplicationName nvarchar(255) NOT NULL,
    PropertyName nvarchar(255) NOT NULL, PropertyValue text,
    PRIMARY KEY (Username, ApplicationName, PropertyName));
