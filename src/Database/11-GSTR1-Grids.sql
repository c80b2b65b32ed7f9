-- GSTR-1 (winfGST1, form id 302): the columns of its 22 grids (GridSchemaDetails), in display order,
-- and its mandatory controls (ControlListMaster). Hidden columns are the keys and states the form reads.
-- VerifiedData: copied by the form into the B2B detail columns' extended properties.

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceB2BHeader', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'InvoiceNo', 'Invoice No', 'System.String', 4, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'InvoiceDate', 'Invoice Date', 'System.DateTime', 5, 1, 1, 90, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'InvoiceType', 'Invoice Type', 'System.String', 6, 1, 1, 70, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'AccountName', 'Buyer', 'System.String', 7, 1, 1, 150, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'GSTNo', 'Buyer GSTIN', 'System.String', 8, 1, 1, 120, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'PlaceOfSupply', 'Place Of Supply', 'System.String', 9, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'ReverseCharge', 'Reverse Charge', 'System.String', 10, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'InvoiceValue', 'Invoice Value', 'System.Decimal', 11, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 12, 0, 1, 130, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'OperationalFlag', 'Operational Flag', 'System.Int32', 13, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 14, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2BHeader', 'ValidationMassage', 'Validation Message', 'System.String', 15, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceB2BDetail', 'TableName', 'Source', 'System.String', 1, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceB2BDetail', 'ReferenceId', 'Reference Id', 'System.Decimal', 2, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2BDetail', 'TaxPercentage', 'Rate %', 'System.Decimal', 3, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2BDetail', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 4, 1, 1, 80, 'Verified'),
    (302, 'OutwardInvoiceB2BDetail', 'IGSTAmount', 'IGST', 'System.Decimal', 5, 1, 1, 80, 'Verified'),
    (302, 'OutwardInvoiceB2BDetail', 'SGSTAmount', 'SGST', 'System.Decimal', 6, 1, 1, 80, 'Verified'),
    (302, 'OutwardInvoiceB2BDetail', 'CGSTAmount', 'CGST', 'System.Decimal', 7, 1, 1, 80, 'Verified'),
    (302, 'OutwardInvoiceB2BDetail', 'CESSAmount', 'Cess', 'System.Decimal', 8, 1, 1, 80, 'Verified'),
    (302, 'OutwardInvoiceB2BDetail', 'ValidationMassage', 'Validation Message', 'System.String', 9, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceB2CLHeader', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'InvoiceNo', 'Invoice No', 'System.String', 4, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'InvoiceDate', 'Invoice Date', 'System.DateTime', 5, 1, 1, 90, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'PlaceOfSupply', 'Place Of Supply', 'System.String', 6, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'InvoiceValue', 'Invoice Value', 'System.Decimal', 7, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'Etin', 'E-Commerce GSTIN', 'System.String', 8, 1, 1, 120, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 9, 0, 1, 130, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'OperationalFlag', 'Operational Flag', 'System.Int32', 10, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 11, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'ValidationMassage', 'Validation Message', 'System.String', 12, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceB2CLDetails', 'TableName', 'Source', 'System.String', 1, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CLDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 2, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CLDetails', 'TaxPercentage', 'Rate %', 'System.Decimal', 3, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CLDetails', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 4, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CLDetails', 'IGSTAmount', 'IGST', 'System.Decimal', 5, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CLDetails', 'CESSAmount', 'Cess', 'System.Decimal', 6, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CLDetails', 'ValidationMassage', 'Validation Message', 'System.String', 7, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceB2CSHeader', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'UniqueId', 'Unique Id', 'System.Int32', 2, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'State', 'State', 'System.String', 3, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'PlaceOfSupply', 'Place Of Supply', 'System.String', 4, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'Type', 'Type', 'System.String', 5, 1, 1, 50, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'Etin', 'E-Commerce GSTIN', 'System.String', 6, 1, 1, 120, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'TaxPercentage', 'Rate %', 'System.Decimal', 7, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 8, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'IGSTAmount', 'IGST', 'System.Decimal', 9, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'SGSTAmount', 'SGST', 'System.Decimal', 10, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'CGSTAmount', 'CGST', 'System.Decimal', 11, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'CESSAmount', 'Cess', 'System.Decimal', 12, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 13, 0, 1, 130, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'OperationalFlag', 'Operational Flag', 'System.Int32', 14, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 15, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'ValidationMassage', 'Validation Message', 'System.String', 16, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceB2CSDetails', 'ReferenceUniqueId', 'Reference Unique Id', 'System.Int32', 1, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'InvoiceNo', 'Invoice No', 'System.String', 4, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'InvoiceDate', 'Invoice Date', 'System.DateTime', 5, 1, 1, 90, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'PlaceOfSupply', 'Place Of Supply', 'System.String', 6, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'TaxPercentage', 'Rate %', 'System.Decimal', 7, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 8, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'IGSTAmount', 'IGST', 'System.Decimal', 9, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'SGSTAmount', 'SGST', 'System.Decimal', 10, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'CGSTAmount', 'CGST', 'System.Decimal', 11, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'CESSAmount', 'Cess', 'System.Decimal', 12, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceB2CSDetails', 'ValidationMassage', 'Validation Message', 'System.String', 13, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'ExportInvoiceHeader', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'ExportInvoiceHeader', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'ExportInvoiceHeader', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'ExportInvoiceHeader', 'ExportType', 'Export Type', 'System.String', 4, 1, 1, 70, NULL),
    (302, 'ExportInvoiceHeader', 'InvoiceNo', 'Invoice No', 'System.String', 5, 1, 1, 100, NULL),
    (302, 'ExportInvoiceHeader', 'InvoiceDate', 'Invoice Date', 'System.DateTime', 6, 1, 1, 90, NULL),
    (302, 'ExportInvoiceHeader', 'InvoiceValue', 'Invoice Value', 'System.Decimal', 7, 1, 1, 100, NULL),
    (302, 'ExportInvoiceHeader', 'PortCode', 'Port Code', 'System.String', 8, 1, 1, 70, NULL),
    (302, 'ExportInvoiceHeader', 'ShippingBillNo', 'Shipping Bill No', 'System.String', 9, 1, 1, 100, NULL),
    (302, 'ExportInvoiceHeader', 'ShippingBillDate', 'Shipping Bill Date', 'System.DateTime', 10, 1, 1, 90, NULL),
    (302, 'ExportInvoiceHeader', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 11, 0, 1, 130, NULL),
    (302, 'ExportInvoiceHeader', 'OperationalFlag', 'Operational Flag', 'System.Int32', 12, 0, 1, 60, NULL),
    (302, 'ExportInvoiceHeader', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 13, 0, 1, 60, NULL),
    (302, 'ExportInvoiceHeader', 'ValidationMassage', 'Validation Message', 'System.String', 14, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'ExportInvoiceDetails', 'TableName', 'Source', 'System.String', 1, 0, 1, 80, NULL),
    (302, 'ExportInvoiceDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 2, 0, 1, 60, NULL),
    (302, 'ExportInvoiceDetails', 'TaxPercentage', 'Rate %', 'System.Decimal', 3, 1, 1, 80, NULL),
    (302, 'ExportInvoiceDetails', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 4, 1, 1, 80, NULL),
    (302, 'ExportInvoiceDetails', 'IGSTAmount', 'IGST', 'System.Decimal', 5, 1, 1, 80, NULL),
    (302, 'ExportInvoiceDetails', 'CESSAmount', 'Cess', 'System.Decimal', 6, 1, 1, 80, NULL),
    (302, 'ExportInvoiceDetails', 'ValidationMassage', 'Validation Message', 'System.String', 7, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardAdvanceTaxHeder', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'UniqueId', 'Unique Id', 'System.Int32', 2, 0, 1, 50, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'PlaceofSupply', 'Place Of Supply', 'System.String', 3, 1, 1, 60, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'SupplyType', 'Supply Type', 'System.String', 4, 1, 1, 70, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'TaxPercentage', 'Rate %', 'System.Decimal', 5, 1, 1, 60, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'AdvanceAmount', 'Advance Received', 'System.Decimal', 6, 1, 1, 100, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'IGSTAmount', 'IGST', 'System.Decimal', 7, 1, 1, 80, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'SGSTAmount', 'SGST', 'System.Decimal', 8, 1, 1, 80, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'CGSTAmount', 'CGST', 'System.Decimal', 9, 1, 1, 80, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'CESSAmount', 'Cess', 'System.Decimal', 10, 1, 1, 80, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 11, 0, 1, 130, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'OperationalFlag', 'Operational Flag', 'System.Int32', 12, 0, 1, 60, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 13, 0, 1, 60, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'ValidationMassage', 'Validation Message', 'System.String', 14, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardAdvanceTaxDetails', 'ReferenceUniqueId', 'Reference Unique Id', 'System.Int32', 1, 0, 1, 50, NULL),
    (302, 'OutwardAdvanceTaxDetails', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'OutwardAdvanceTaxDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'OutwardAdvanceTaxDetails', 'DocumentNo', 'Receipt No', 'System.String', 4, 1, 1, 100, NULL),
    (302, 'OutwardAdvanceTaxDetails', 'DocumentDate', 'Receipt Date', 'System.DateTime', 5, 1, 1, 90, NULL),
    (302, 'OutwardAdvanceTaxDetails', 'PlaceofSupply', 'Place Of Supply', 'System.String', 6, 1, 1, 60, NULL),
    (302, 'OutwardAdvanceTaxDetails', 'SupplyType', 'Supply Type', 'System.String', 7, 1, 1, 70, NULL),
    (302, 'OutwardAdvanceTaxDetails', 'TaxPercentage', 'Rate %', 'System.Decimal', 8, 1, 1, 60, NULL),
    (302, 'OutwardAdvanceTaxDetails', 'AdvanceAmount', 'Advance Received', 'System.Decimal', 9, 1, 1, 100, NULL),
    (302, 'OutwardAdvanceTaxDetails', 'ValidationMassage', 'Validation Message', 'System.String', 10, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'UniqueId', 'Unique Id', 'System.Int32', 2, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'PlaceofSupply', 'Place Of Supply', 'System.String', 3, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'SupplyType', 'Supply Type', 'System.String', 4, 1, 1, 70, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'TaxPercentage', 'Rate %', 'System.Decimal', 5, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'AdjustedAmount', 'Advance Adjusted', 'System.Decimal', 6, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'IGSTAmount', 'IGST', 'System.Decimal', 7, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'SGSTAmount', 'SGST', 'System.Decimal', 8, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'CGSTAmount', 'CGST', 'System.Decimal', 9, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'CESSAmount', 'Cess', 'System.Decimal', 10, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 11, 0, 1, 130, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'OperationalFlag', 'Operational Flag', 'System.Int32', 12, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 13, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'ValidationMassage', 'Validation Message', 'System.String', 14, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'ReferenceUniqueId', 'Reference Unique Id', 'System.Int32', 1, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'DocumentNo', 'Document No', 'System.String', 4, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'DocumentDate', 'Document Date', 'System.DateTime', 5, 1, 1, 90, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'PlaceofSupply', 'Place Of Supply', 'System.String', 6, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'SupplyType', 'Supply Type', 'System.String', 7, 1, 1, 70, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'TaxPercentage', 'Rate %', 'System.Decimal', 8, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'AdjustedAmount', 'Advance Adjusted', 'System.Decimal', 9, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjustedDetails', 'ValidationMassage', 'Validation Message', 'System.String', 10, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardHSNSummary', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardHSNSummary', 'UniqueId', 'Unique Id', 'System.Int32', 2, 0, 1, 50, NULL),
    (302, 'OutwardHSNSummary', 'HSNCode', 'HSN', 'System.String', 3, 1, 1, 100, NULL),
    (302, 'OutwardHSNSummary', 'HSNDescription', 'Description', 'System.String', 4, 1, 1, 150, NULL),
    (302, 'OutwardHSNSummary', 'UnitOfMeasure', 'UQC', 'System.String', 5, 1, 1, 60, NULL),
    (302, 'OutwardHSNSummary', 'Quantity', 'Quantity', 'System.Decimal', 6, 1, 1, 80, NULL),
    (302, 'OutwardHSNSummary', 'UploadedQuantity', 'Uploaded Quantity', 'System.Decimal', 7, 1, 1, 80, NULL),
    (302, 'OutwardHSNSummary', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 8, 1, 1, 80, NULL),
    (302, 'OutwardHSNSummary', 'IGSTAmount', 'IGST', 'System.Decimal', 9, 1, 1, 80, NULL),
    (302, 'OutwardHSNSummary', 'SGSTAmount', 'SGST', 'System.Decimal', 10, 1, 1, 80, NULL),
    (302, 'OutwardHSNSummary', 'CGSTAmount', 'CGST', 'System.Decimal', 11, 1, 1, 80, NULL),
    (302, 'OutwardHSNSummary', 'CESSAmount', 'Cess', 'System.Decimal', 12, 1, 1, 80, NULL),
    (302, 'OutwardHSNSummary', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 13, 0, 1, 130, NULL),
    (302, 'OutwardHSNSummary', 'OperationalFlag', 'Operational Flag', 'System.Int32', 14, 0, 1, 60, NULL),
    (302, 'OutwardHSNSummary', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 15, 0, 1, 60, NULL),
    (302, 'OutwardHSNSummary', 'ValidationMassage', 'Validation Message', 'System.String', 16, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceHSNDetails', 'ReferenceUniqueId', 'Reference Unique Id', 'System.Int32', 1, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'HSNCode', 'HSN', 'System.String', 4, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'Quantity', 'Quantity', 'System.Decimal', 5, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'UploadedQuantity', 'Uploaded Quantity', 'System.Decimal', 6, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 7, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'IGSTAmount', 'IGST', 'System.Decimal', 8, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'SGSTAmount', 'SGST', 'System.Decimal', 9, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'CGSTAmount', 'CGST', 'System.Decimal', 10, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'CESSAmount', 'Cess', 'System.Decimal', 11, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceHSNDetails', 'ValidationMassage', 'Validation Message', 'System.String', 12, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceCreditNoteRegistered', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'NoteType', 'Note Type', 'System.String', 4, 1, 1, 50, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'NoteNo', 'Note No', 'System.String', 5, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'NoteDate', 'Note Date', 'System.DateTime', 6, 1, 1, 90, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'ReasonForNote', 'Reason', 'System.String', 7, 1, 1, 150, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'InvoiceNo', 'Invoice No', 'System.String', 8, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'InvoiceDate', 'Invoice Date', 'System.DateTime', 9, 1, 1, 90, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'AccountName', 'Buyer', 'System.String', 10, 1, 1, 150, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'GSTNo', 'Buyer GSTIN', 'System.String', 11, 1, 1, 120, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'PlaceOfSupply', 'Place Of Supply', 'System.String', 12, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'NoteValue', 'Note Value', 'System.Decimal', 13, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 14, 0, 1, 130, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'OperationalFlag', 'Operational Flag', 'System.Int32', 15, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 16, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'ValidationMassage', 'Validation Message', 'System.String', 17, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceCreditNoteRegisteredDetails', 'TableName', 'Source', 'System.String', 1, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteRegisteredDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 2, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteRegisteredDetails', 'TaxPercentage', 'Rate %', 'System.Decimal', 3, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteRegisteredDetails', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 4, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteRegisteredDetails', 'IGSTAmount', 'IGST', 'System.Decimal', 5, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteRegisteredDetails', 'SGSTAmount', 'SGST', 'System.Decimal', 6, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteRegisteredDetails', 'CGSTAmount', 'CGST', 'System.Decimal', 7, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteRegisteredDetails', 'CESSAmount', 'Cess', 'System.Decimal', 8, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteRegisteredDetails', 'ValidationMassage', 'Validation Message', 'System.String', 9, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'URType', 'UR Type', 'System.String', 4, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'NoteType', 'Note Type', 'System.String', 5, 1, 1, 50, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'NoteNo', 'Note No', 'System.String', 6, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'NoteDate', 'Note Date', 'System.DateTime', 7, 1, 1, 90, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'InvoiceNo', 'Invoice No', 'System.String', 8, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'InvoiceDate', 'Invoice Date', 'System.DateTime', 9, 1, 1, 90, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'PlaceOfSupply', 'Place Of Supply', 'System.String', 10, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'NoteValue', 'Note Value', 'System.Decimal', 11, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 12, 0, 1, 130, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'OperationalFlag', 'Operational Flag', 'System.Int32', 13, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 14, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'ValidationMassage', 'Validation Message', 'System.String', 15, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceCreditNoteUnRegisteredDetails', 'TableName', 'Source', 'System.String', 1, 0, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegisteredDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 2, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegisteredDetails', 'TaxPercentage', 'Rate %', 'System.Decimal', 3, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegisteredDetails', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 4, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegisteredDetails', 'IGSTAmount', 'IGST', 'System.Decimal', 5, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegisteredDetails', 'CESSAmount', 'Cess', 'System.Decimal', 6, 1, 1, 80, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegisteredDetails', 'ValidationMassage', 'Validation Message', 'System.String', 7, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceDocumentIssued', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'UniqueId', 'Unique Id', 'System.Int32', 2, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'NatureOfDocument', 'Nature Of Document', 'System.String', 3, 1, 1, 200, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'FromInvoiceNo', 'From No', 'System.String', 4, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'ToInvoiceNo', 'To No', 'System.String', 5, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'TotalNumber', 'Total Number', 'System.Int32', 6, 1, 1, 70, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'Cancelled', 'Cancelled', 'System.Int32', 7, 1, 1, 70, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'NetIssued', 'Net Issued', 'System.Int32', 8, 1, 1, 70, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 9, 0, 1, 130, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'OperationalFlag', 'Operational Flag', 'System.Int32', 10, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 11, 0, 1, 60, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'ValidationMassage', 'Validation Message', 'System.String', 12, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceDocumentIssuedDetails', 'ReferenceUniqueId', 'Reference Unique Id', 'System.Int32', 1, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceDocumentIssuedDetails', 'InvoiceNo', 'Document No', 'System.String', 2, 1, 1, 100, NULL),
    (302, 'OutwardInvoiceDocumentIssuedDetails', 'InvoiceDate', 'Document Date', 'System.DateTime', 3, 1, 1, 90, NULL),
    (302, 'OutwardInvoiceDocumentIssuedDetails', 'IsCancelled', 'Cancelled', 'System.Boolean', 4, 1, 1, 60, NULL),
    (302, 'OutwardInvoiceDocumentIssuedDetails', 'ValidationMassage', 'Validation Message', 'System.String', 5, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardNilData', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (302, 'OutwardNilData', 'UniqueId', 'Unique Id', 'System.Int32', 2, 0, 1, 50, NULL),
    (302, 'OutwardNilData', 'SupplyType', 'Supply Type', 'System.String', 3, 1, 1, 90, NULL),
    (302, 'OutwardNilData', 'NilRatedAmount', 'Nil Rated', 'System.Decimal', 4, 1, 1, 100, NULL),
    (302, 'OutwardNilData', 'ExemptedAmount', 'Exempted', 'System.Decimal', 5, 1, 1, 100, NULL),
    (302, 'OutwardNilData', 'NonGSTAmount', 'Non-GST', 'System.Decimal', 6, 1, 1, 100, NULL),
    (302, 'OutwardNilData', 'GSTNReferenceNo', 'GSTN Reference No', 'System.String', 7, 0, 1, 130, NULL),
    (302, 'OutwardNilData', 'OperationalFlag', 'Operational Flag', 'System.Int32', 8, 0, 1, 60, NULL),
    (302, 'OutwardNilData', 'AlreadyUploaded', 'Already Uploaded', 'System.Int32', 9, 0, 1, 60, NULL),
    (302, 'OutwardNilData', 'ValidationMassage', 'Validation Message', 'System.String', 10, 0, 1, 300, NULL);

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardNilDataDetails', 'ReferenceUniqueId', 'Reference Unique Id', 'System.Int32', 1, 0, 1, 50, NULL),
    (302, 'OutwardNilDataDetails', 'TableName', 'Source', 'System.String', 2, 0, 1, 80, NULL),
    (302, 'OutwardNilDataDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 3, 0, 1, 60, NULL),
    (302, 'OutwardNilDataDetails', 'InvoiceNo', 'Invoice No', 'System.String', 4, 1, 1, 100, NULL),
    (302, 'OutwardNilDataDetails', 'InvoiceDate', 'Invoice Date', 'System.DateTime', 5, 1, 1, 90, NULL),
    (302, 'OutwardNilDataDetails', 'SupplyType', 'Supply Type', 'System.String', 6, 1, 1, 90, NULL),
    (302, 'OutwardNilDataDetails', 'NilRatedAmount', 'Nil Rated', 'System.Decimal', 7, 1, 1, 100, NULL),
    (302, 'OutwardNilDataDetails', 'ExemptedAmount', 'Exempted', 'System.Decimal', 8, 1, 1, 100, NULL),
    (302, 'OutwardNilDataDetails', 'NonGSTAmount', 'Non-GST', 'System.Decimal', 9, 1, 1, 100, NULL),
    (302, 'OutwardNilDataDetails', 'ValidationMassage', 'Validation Message', 'System.String', 10, 0, 1, 300, NULL);

-- The GSTR-1 header each header grid's rows are uploaded under (set by Upload).
INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, VerifiedData) VALUES
    (302, 'OutwardInvoiceB2BHeader', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceB2CLHeader', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceB2CSHeader', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'ExportInvoiceHeader', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'OutwardAdvanceTaxHeder', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceAdvanceTaxAdjusted', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'OutwardHSNSummary', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceCreditNoteRegistered', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceCreditNoteUnRegistered', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'OutwardInvoiceDocumentIssued', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL),
    (302, 'OutwardNilData', 'GSTR1Id', 'GSTR-1 Id', 'System.Decimal', 99, 0, 1, 50, NULL);

INSERT INTO ControlListMaster (FormId, ControlName, Caption, IsMandatory) VALUES (302, 'cbomonth', 'Month', 1);
