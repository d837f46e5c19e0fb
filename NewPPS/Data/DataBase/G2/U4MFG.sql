-- U4MFG.db of the G2 models: their manufacturing data; the device DB converters take the product
-- series (ProductSeriesCode + ProductSeriesNo) to pick the menu rows of Data.db for the model.
CREATE TABLE tabMfgProductCode (ProductSeriesCode VARCHAR(8), ProductSeriesNo VARCHAR(8));
INSERT INTO tabMfgProductCode VALUES('G2', '01');
