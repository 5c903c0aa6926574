/* Home Manager data file, schema version 1. */

CREATE TABLE SCHEMAVERSION (
	SCHEMAVERSION INTEGER NOT NULL
);

INSERT INTO SCHEMAVERSION (SCHEMAVERSION) VALUES (1);

/* The embedded engine keeps the file open a few seconds after the last detach: the data layer
   detaches and attaches again at once, and reopening a file that is still closing hangs it. */
ALTER DATABASE SET LINGER TO 5;
