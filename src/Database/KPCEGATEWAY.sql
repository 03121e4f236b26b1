-- KPCEGATEWAY: the gateway's vessel calls, filled by other systems; the columns that
-- Import_LoadTables and ImportTable_DBClass name.

CREATE TABLE dbo.master_scn (
    [internal_scn] nvarchar(10) NOT NULL,
    [external_scn] nvarchar(10) NULL,
    [scn_no]       nvarchar(10) NULL,
    [eta]          datetime NULL,
    [etd]          datetime NULL,
    [open_date]    datetime NULL,
    [closing_date] datetime NULL,
    [is_closed]    bit NULL,
    CONSTRAINT PK_master_scn PRIMARY KEY ([internal_scn])
);
