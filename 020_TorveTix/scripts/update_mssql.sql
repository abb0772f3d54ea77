-- Updates of older company databases (ArbConnection.updateVersion). A line made of two slashes and a version code
-- opens a section; its statements, each ended by a line holding only GO, run on a database whose stored
-- VersionCode is below that code. Sections stay in rising order; a new one is added for each change of the tables.
//2400000
UPDATE Currency SET PartPrecision = 100 WHERE PartPrecision = 0
GO
