-- Stand-in for SQL Server's isnull(a, b), which the given SQL calls and PostgreSQL lacks.
create or replace function isnull(anyelement, anyelement) returns anyelement
    language sql immutable as 'select coalesce($1, $2)';
