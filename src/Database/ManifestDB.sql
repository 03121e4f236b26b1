-- ManifestDB: the customs manifest, filled by other systems; the columns that
-- ImportTable_DBClass names.

CREATE TABLE dbo.SHIPMENT (
    [scn_no]    nvarchar(10) NOT NULL,
    [Decl_Type] nvarchar(2) NULL
);
