-- ColumnModify: upgrade script run by TableTSQL.TableExistsCheck. The shipped script was lost; db/schema.sql
-- holds the whole current schema, so there is nothing to upgrade.
DO 0;
