-- The declarations database: the tables that DatabaseQuery reads, with the columns that
-- Declaration, Appendix and AppendixRow map. Plain SQL that SQLite runs.
CREATE TABLE Declarations (
	ID INTEGER PRIMARY KEY AUTOINCREMENT,
	INN TEXT, KPP TEXT, Name TEXT, OGRN TEXT, Address TEXT,
	LicenseNumber TEXT, LicenseDateFrom DATETIME, LicenseDateTo DATETIME, Phone TEXT,
	Type INTEGER NOT NULL, SubType INTEGER NOT NULL, Month INTEGER NOT NULL, Year INTEGER NOT NULL,
	Status BIT NOT NULL, Date DATETIME
);

CREATE TABLE Appendixes (
	ID INTEGER PRIMARY KEY AUTOINCREMENT,
	DeclarationID INTEGER NOT NULL REFERENCES Declarations (ID),
	ObjectName TEXT, ObjectType TEXT, ObjectAddress TEXT, ObjectPhone TEXT,
	AppendixNumber TEXT, AppendixDateFrom DATETIME, AppendixDateTo DATETIME,
	Worker TEXT, WorkerPhone TEXT, Director TEXT, Accountant TEXT, DopDate DATETIME, Sheetname TEXT
);

CREATE TABLE AppendixRows (
	ID INTEGER PRIMARY KEY AUTOINCREMENT,
	AppendixID INTEGER NOT NULL REFERENCES Appendixes (ID),
	N INTEGER NOT NULL, EAN13 TEXT, OKPD TEXT, ProductName TEXT, Volume REAL NOT NULL,
	Rest INTEGER NOT NULL, [In] INTEGER NOT NULL, Sale INTEGER NOT NULL, [Out] INTEGER NOT NULL,
	Balance INTEGER NOT NULL, CostIn REAL NOT NULL, CostSale REAL NOT NULL,
	SupplierName TEXT, SupplierINN TEXT, ProductCountryID TEXT, ProductProducerName TEXT,
	ProductProducerINN TEXT, ProductAlc TEXT, ProductProducedDate DATETIME, SSNumber TEXT, DepNumber TEXT
);
