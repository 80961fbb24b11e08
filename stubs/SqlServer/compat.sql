-- Stand-in for Microsoft SQL Server: what each PostgreSQL database holds so that translated T-SQL runs
-- (types, functions, case-insensitive '=' that ignores trailing spaces, sys.* and INFORMATION_SCHEMA views).
-- Run once per database by the stand-in (idempotent); search_path is dbo, public, ext, pg_catalog.
select pg_advisory_xact_lock(1433);
create schema if not exists ext;
create schema if not exists dbo;
drop schema if exists sys cascade;
drop schema if exists isc cascade;
create schema sys;
create schema isc;
create extension if not exists citext schema ext;
create extension if not exists pgcrypto schema ext;

do $$ begin create domain public.tbit as smallint; exception when duplicate_object then null; end $$;
do $$ begin create domain public.tinyint as smallint; exception when duplicate_object then null; end $$;
do $$ begin create domain public.tmoney as numeric(19,4); exception when duplicate_object then null; end $$;

-- '=' and '<>' on strings: case-insensitive (citext) and trailing spaces ignored, as French_CI_AS does.
create or replace function public.ci_eq(ext.citext, ext.citext) returns boolean language sql immutable as $$ select lower(rtrim($1::text)) = lower(rtrim($2::text)) $$;
create or replace function public.ci_ne(ext.citext, ext.citext) returns boolean language sql immutable as $$ select lower(rtrim($1::text)) <> lower(rtrim($2::text)) $$;
create or replace function public.ci_eq(ext.citext, text) returns boolean language sql immutable as $$ select lower(rtrim($1::text)) = lower(rtrim($2)) $$;
create or replace function public.ci_ne(ext.citext, text) returns boolean language sql immutable as $$ select lower(rtrim($1::text)) <> lower(rtrim($2)) $$;
create or replace function public.ci_eq(text, ext.citext) returns boolean language sql immutable as $$ select lower(rtrim($1)) = lower(rtrim($2::text)) $$;
create or replace function public.ci_ne(text, ext.citext) returns boolean language sql immutable as $$ select lower(rtrim($1)) <> lower(rtrim($2::text)) $$;
do $$ begin
  create operator public.= (leftarg = ext.citext, rightarg = ext.citext, function = public.ci_eq, negator = operator(public.<>), restrict = eqsel, join = eqjoinsel);
  create operator public.<> (leftarg = ext.citext, rightarg = ext.citext, function = public.ci_ne, negator = operator(public.=), restrict = neqsel, join = neqjoinsel);
  create operator public.= (leftarg = ext.citext, rightarg = text, function = public.ci_eq, negator = operator(public.<>), restrict = eqsel, join = eqjoinsel);
  create operator public.<> (leftarg = ext.citext, rightarg = text, function = public.ci_ne, negator = operator(public.=), restrict = neqsel, join = neqjoinsel);
  create operator public.= (leftarg = text, rightarg = ext.citext, function = public.ci_eq, negator = operator(public.<>), restrict = eqsel, join = eqjoinsel);
  create operator public.<> (leftarg = text, rightarg = ext.citext, function = public.ci_ne, negator = operator(public.=), restrict = neqsel, join = neqjoinsel);
exception when duplicate_function or duplicate_object then null; end $$;

-- A string compared with a number is read as a number, as SQL Server converts it.
create or replace function public.num_eq(ext.citext, numeric) returns boolean language sql immutable as $$ select case when $1::text ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)\s*$' then $1::text::numeric = $2 else false end $$;
create or replace function public.num_ne(ext.citext, numeric) returns boolean language sql immutable as $$ select not public.num_eq($1, $2) $$;
create or replace function public.num_eq(numeric, ext.citext) returns boolean language sql immutable as $$ select public.num_eq($2, $1) $$;
create or replace function public.num_ne(numeric, ext.citext) returns boolean language sql immutable as $$ select not public.num_eq($2, $1) $$;
do $$ begin
  create operator public.= (leftarg = ext.citext, rightarg = numeric, function = public.num_eq, negator = operator(public.<>));
  create operator public.<> (leftarg = ext.citext, rightarg = numeric, function = public.num_ne, negator = operator(public.=));
  create operator public.= (leftarg = numeric, rightarg = ext.citext, function = public.num_eq, negator = operator(public.<>));
  create operator public.<> (leftarg = numeric, rightarg = ext.citext, function = public.num_ne, negator = operator(public.=));
exception when duplicate_function or duplicate_object then null; end $$;

-- String '+', datetime + days.
create or replace function public.plus_jours(timestamp, integer) returns timestamp language sql immutable as $$ select $1 + $2 * interval '1 day' $$;
create or replace function public.moins_jours(timestamp, integer) returns timestamp language sql immutable as $$ select $1 - $2 * interval '1 day' $$;
do $$ begin
  create operator public.+ (leftarg = text, rightarg = text, function = pg_catalog.textcat);
  create operator public.+ (leftarg = timestamp, rightarg = integer, function = public.plus_jours);
  create operator public.- (leftarg = timestamp, rightarg = integer, function = public.moins_jours);
exception when duplicate_function or duplicate_object then null; end $$;

-- SUM as SQL Server types it (int stays int).
create or replace function public.tsum_i2(integer, smallint) returns integer language sql immutable as $$ select case when $2 is null then $1 else coalesce($1, 0) + $2 end $$;
do $$ begin
  create aggregate public.tsum(integer) (sfunc = int4pl, stype = integer);
  create aggregate public.tsum(smallint) (sfunc = public.tsum_i2, stype = integer);
  create aggregate public.tsum(bigint) (sfunc = int8pl, stype = bigint);
  create aggregate public.tsum(numeric) (sfunc = numeric_add, stype = numeric);
  create aggregate public.tsum(double precision) (sfunc = float8pl, stype = double precision);
  create aggregate public.tsum(real) (sfunc = float4pl, stype = real);
exception when duplicate_function or duplicate_object then null; end $$;

-- Date functions (SET DATEFIRST 1, French names).
create or replace function public.getdate() returns timestamp language sql volatile as $$ select clock_timestamp()::timestamp(3) $$;
create or replace function public.getutcdate() returns timestamp language sql volatile as $$ select (clock_timestamp() at time zone 'UTC')::timestamp(3) $$;
create or replace function public.sysdatetime() returns timestamp language sql volatile as $$ select clock_timestamp()::timestamp $$;
create or replace function public.partie(p text) returns text language sql immutable as $$
  select case lower(p) when 'yy' then 'year' when 'yyyy' then 'year' when 'year' then 'year'
    when 'qq' then 'quarter' when 'q' then 'quarter' when 'quarter' then 'quarter'
    when 'mm' then 'month' when 'm' then 'month' when 'month' then 'month'
    when 'dy' then 'doy' when 'y' then 'doy' when 'dayofyear' then 'doy'
    when 'dd' then 'day' when 'd' then 'day' when 'day' then 'day'
    when 'wk' then 'week' when 'ww' then 'week' when 'week' then 'week'
    when 'dw' then 'dw' when 'weekday' then 'dw'
    when 'hh' then 'hour' when 'hour' then 'hour'
    when 'mi' then 'minute' when 'n' then 'minute' when 'minute' then 'minute'
    when 'ss' then 'second' when 's' then 'second' when 'second' then 'second'
    when 'ms' then 'ms' when 'millisecond' then 'ms' else lower(p) end $$;
create or replace function public.datepart(p text, d timestamp) returns integer language sql immutable as $$
  select case public.partie(p)
    when 'dw' then extract(isodow from d)::int
    when 'week' then ((extract(doy from d)::int + extract(isodow from date_trunc('year', d))::int - 2) / 7) + 1
    when 'second' then floor(extract(second from d))::int
    when 'ms' then (floor(extract(milliseconds from d))::int % 1000)
    else date_part(public.partie(p), d)::int end $$;
create or replace function public.dateadd(p text, n double precision, d timestamp) returns timestamp language sql immutable as $$
  select case public.partie(p)
    when 'year' then d + make_interval(years => trunc(n)::int)
    when 'quarter' then d + make_interval(months => 3 * trunc(n)::int)
    when 'month' then d + make_interval(months => trunc(n)::int)
    when 'week' then d + trunc(n) * interval '7 days'
    when 'hour' then d + trunc(n) * interval '1 hour'
    when 'minute' then d + trunc(n) * interval '1 minute'
    when 'second' then d + trunc(n) * interval '1 second'
    when 'ms' then d + trunc(n) * interval '1 millisecond'
    else d + trunc(n) * interval '1 day' end $$;
create or replace function public.datediff(p text, a timestamp, b timestamp) returns integer language sql immutable as $$
  select case public.partie(p)
    when 'year' then (extract(year from b) - extract(year from a))::int
    when 'quarter' then ((extract(year from b) - extract(year from a)) * 4 + extract(quarter from b) - extract(quarter from a))::int
    when 'month' then ((extract(year from b) - extract(year from a)) * 12 + extract(month from b) - extract(month from a))::int
    when 'week' then ((b::date - extract(isodow from b)::int) - (a::date - extract(isodow from a)::int)) / 7
    when 'hour' then (extract(epoch from date_trunc('hour', b) - date_trunc('hour', a)) / 3600)::int
    when 'minute' then (extract(epoch from date_trunc('minute', b) - date_trunc('minute', a)) / 60)::int
    when 'second' then extract(epoch from date_trunc('second', b) - date_trunc('second', a))::int
    when 'ms' then (extract(epoch from b - a) * 1000)::int
    else b::date - a::date end $$;
create or replace function public.datename(p text, d timestamp) returns text language sql immutable as $$
  select case public.partie(p)
    when 'dw' then (array['lundi','mardi','mercredi','jeudi','vendredi','samedi','dimanche'])[extract(isodow from d)::int]
    when 'month' then (array['janvier','février','mars','avril','mai','juin','juillet','août','septembre','octobre','novembre','décembre'])[extract(month from d)::int]
    else public.datepart(p, d)::text end $$;
create or replace function public.year(timestamp) returns integer language sql immutable as $$ select extract(year from $1)::int $$;
create or replace function public.month(timestamp) returns integer language sql immutable as $$ select extract(month from $1)::int $$;
create or replace function public.day(timestamp) returns integer language sql immutable as $$ select extract(day from $1)::int $$;
create or replace function public.eomonth(timestamp) returns date language sql immutable as $$ select (date_trunc('month', $1) + interval '1 month - 1 day')::date $$;

-- CONVERT(type, value, style).
create or replace function public.format_style(s integer) returns text language sql immutable as $$
  select case s when 1 then 'MM/DD/YY' when 101 then 'MM/DD/YYYY' when 2 then 'YY.MM.DD' when 102 then 'YYYY.MM.DD'
    when 3 then 'DD/MM/YY' when 103 then 'DD/MM/YYYY' when 4 then 'DD.MM.YY' when 104 then 'DD.MM.YYYY'
    when 5 then 'DD-MM-YY' when 105 then 'DD-MM-YYYY' when 6 then 'DD Mon YY' when 106 then 'DD Mon YYYY'
    when 7 then 'Mon DD, YY' when 107 then 'Mon DD, YYYY' when 8 then 'HH24:MI:SS' when 108 then 'HH24:MI:SS'
    when 10 then 'MM-DD-YY' when 110 then 'MM-DD-YYYY' when 11 then 'YY/MM/DD' when 111 then 'YYYY/MM/DD'
    when 12 then 'YYMMDD' when 112 then 'YYYYMMDD' when 13 then 'DD Mon YYYY HH24:MI:SS:MS' when 113 then 'DD Mon YYYY HH24:MI:SS:MS'
    when 14 then 'HH24:MI:SS:MS' when 114 then 'HH24:MI:SS:MS' when 20 then 'YYYY-MM-DD HH24:MI:SS' when 120 then 'YYYY-MM-DD HH24:MI:SS'
    when 21 then 'YYYY-MM-DD HH24:MI:SS.MS' when 121 then 'YYYY-MM-DD HH24:MI:SS.MS' when 126 then 'YYYY-MM-DD"T"HH24:MI:SS.MS'
    when 127 then 'YYYY-MM-DD"T"HH24:MI:SS.MS' else 'Mon DD YYYY HH12:MIAM' end $$;
-- styles 0 and 100 pad the day and the hour with a space (Mar  5 2026  9:05AM)
create or replace function public.cvt_str(timestamp, integer) returns text language sql immutable as $$ select case when coalesce($2, 0) in (0, 100)
  then regexp_replace(to_char($1, public.format_style(0)), '(^\w+ |\d{4} )0', '\1 ', 'g') else to_char($1, public.format_style(coalesce($2, 0))) end $$;
create or replace function public.cvt_str(date, integer) returns text language sql immutable as $$ select public.cvt_str($1::timestamp, $2) $$;
create or replace function public.cvt_str(text, integer) returns text language sql immutable as $$ select $1 $$;
create or replace function public.cvt_str(anyelement, integer) returns text language sql immutable as $$ select $1::text $$;
create or replace function public.cvt_str(double precision, integer) returns text language sql immutable as $$ select $1::text $$;
create or replace function public.cvt_date(timestamp, integer) returns timestamp language sql immutable as $$ select $1 $$;
create or replace function public.cvt_date(date, integer) returns timestamp language sql immutable as $$ select $1::timestamp $$;
create or replace function public.cvt_date(text, integer) returns timestamp language sql stable as $$
  select case when $1 is null or btrim($1) = '' then case when $1 is null then null else '1900-01-01'::timestamp end
    when coalesce($2, 0) in (1, 101, 10, 110) then to_timestamp($1, public.format_style($2))::timestamp
    when coalesce($2, 0) in (12, 112) then to_timestamp($1, public.format_style($2))::timestamp
    else $1::timestamp end $$;
drop function if exists public.cvt_bit(anyelement);
create or replace function public.cvt_bit(text) returns public.tbit language sql immutable as $$ select case when $1 is null then null when lower(btrim($1)) in ('0', 'false') then 0 else 1 end::smallint $$;
create or replace function public.cvt_bit(numeric) returns public.tbit language sql immutable as $$ select case when $1 is null then null when $1 = 0 then 0 else 1 end::smallint $$;
create or replace function public.cvt_bit(boolean) returns public.tbit language sql immutable as $$ select $1::int::smallint $$;

-- Other built-ins the code calls.
create or replace function public.len(text) returns integer language sql immutable as $$ select length(rtrim($1)) $$;
create or replace function public.datalength(text) returns integer language sql immutable as $$ select octet_length($1) $$;
create or replace function public.datalength(bytea) returns integer language sql immutable as $$ select octet_length($1) $$;
create or replace function public.charindex(text, text) returns integer language sql immutable as $$ select strpos(lower($2), lower($1)) $$;
create or replace function public.charindex(text, text, integer) returns integer language sql immutable as $$
  select case when strpos(lower(substr($2, greatest($3, 1))), lower($1)) = 0 then 0 else strpos(lower(substr($2, greatest($3, 1))), lower($1)) + greatest($3, 1) - 1 end $$;
create or replace function public.space(integer) returns text language sql immutable as $$ select repeat(' ', $1) $$;
create or replace function public.replicate(text, integer) returns text language sql immutable as $$ select repeat($1, $2) $$;
create or replace function public.newid() returns uuid language sql volatile as $$ select gen_random_uuid() $$;
create or replace function public.isnumeric(text) returns integer language sql immutable as $$ select case when $1 ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)\s*$' then 1 else 0 end $$;
create or replace function public.round(double precision, integer) returns double precision language sql immutable as $$ select round($1::numeric, $2)::double precision $$;
create or replace function public.round(numeric, integer, integer) returns numeric language sql immutable as $$ select case when $3 = 0 then round($1, $2) else trunc($1, $2) end $$;
create or replace function public.str(double precision) returns text language sql immutable as $$ select lpad(round($1)::text, 10) $$;
create or replace function public.db_name() returns text language sql stable as $$ select current_database()::text $$;
create or replace function public.db_id(text) returns integer language sql stable as $$ select oid::bigint::int from pg_database where datname = lower($1) $$;
create or replace function public.suser_sname() returns text language sql stable as $$ select 'clients'::text $$;
create or replace function public.user_name() returns text language sql stable as $$ select 'dbo'::text $$;
create or replace function public.host_name() returns text language sql stable as $$ select 'localhost'::text $$;
create or replace function public.scope_identity() returns bigint language plpgsql volatile as $$ begin return lastval(); exception when others then return null; end $$;
create or replace function public.nom_objet(text) returns text language sql immutable as $$
  select lower(replace(replace(replace(split_part($1, '.', array_length(string_to_array($1, '.'), 1)), '[', ''), ']', ''), '"', '')) $$;
create or replace function public.object_id(text) returns integer language sql stable as $$
  select coalesce(
    (select c.oid::bigint::int from pg_class c join pg_namespace n on n.oid = c.relnamespace
       where c.relname = public.nom_objet($1) and n.nspname = 'dbo' and c.relkind in ('r', 'v', 'S', 'i') limit 1),
    (select oid::bigint::int from pg_trigger where tgname = public.nom_objet($1) and not tgisinternal limit 1),
    (select c.oid::bigint::int from pg_constraint c join pg_namespace n on n.oid = c.connamespace where c.conname = public.nom_objet($1) and n.nspname = 'dbo' limit 1)) $$;
create or replace function public.object_id(text, text) returns integer language sql stable as $$ select public.object_id($1) $$;
create or replace function public.objectproperty(integer, text) returns integer language sql stable as $$
  select case lower($2) when 'isusertable' then (select (relkind = 'r')::int from pg_class where oid = $1::bigint::oid)
    when 'istrigger' then (select 1 from pg_trigger where oid = $1::bigint::oid)
    when 'isview' then (select (relkind = 'v')::int from pg_class where oid = $1::bigint::oid) else null end $$;
create or replace function public.object_name(integer) returns text language sql stable as $$
  select coalesce((select relname::text from pg_class where oid = $1::bigint::oid), (select tgname::text from pg_trigger where oid = $1::bigint::oid)) $$;
-- The text a trigger was created with (kept by the stand-in as the trigger's comment).
create or replace function public.object_definition(integer) returns text language sql stable as $$ select obj_description($1::bigint::oid, 'pg_trigger') $$;
create or replace function public.serverproperty(text) returns text language sql stable as $$
  select case lower($1) when 'productversion' then '10.50.1600.1' when 'edition' then 'Express Edition' when 'engineedition' then '4'
    when 'servername' then 'BRALEZO' when 'collation' then 'French_CI_AS'
    when 'instancedefaultbackuppath' then current_setting('bralezo.sauvegardes', true) else null end $$;
create or replace function public.ident_current(text) returns bigint language sql stable as $$
  select last_value from pg_sequences where sequencename = (select split_part(pg_get_serial_sequence('dbo.' || public.nom_objet($1), a.attname), '.', 2)
    from pg_attribute a where a.attrelid = ('dbo.' || public.nom_objet($1))::regclass and a.attidentity <> '' limit 1) $$;

create or replace function public.col_length(t text, c text) returns integer language sql stable as $$
  select (case when a.attlen > 0 then a.attlen when a.atttypmod > 4 then a.atttypmod - 4 else -1 end)::int from pg_attribute a
  where a.attrelid = to_regclass('dbo.' || quote_ident(public.nom_objet(t))) and a.attname = lower(c) and not a.attisdropped $$;

-- System catalogs the code reads.
create or replace view sys.databases as
  select datname::ext.citext as name, oid::bigint::int as database_id, now()::timestamp as create_date, 'ONLINE'::ext.citext as state_desc,
    0::smallint as state, 100::smallint as compatibility_level, 'SIMPLE'::ext.citext as recovery_model_desc, 0::smallint::public.tbit as is_read_only
  from pg_database where not datistemplate and datname <> 'postgres';
create or replace view sys.objects as
  select c.oid::bigint::int as object_id, c.relname::ext.citext as name, 0 as parent_object_id, 1 as schema_id,
    (case c.relkind when 'r' then 'U' when 'v' then 'V' when 'i' then 'IX' else 'SO' end)::ext.citext as type,
    (case c.relkind when 'r' then 'USER_TABLE' when 'v' then 'VIEW' else 'OTHER' end)::ext.citext as type_desc,
    now()::timestamp as create_date, now()::timestamp as modify_date, 0::smallint::public.tbit as is_ms_shipped
  from pg_class c join pg_namespace n on n.oid = c.relnamespace where n.nspname = 'dbo' and c.relkind in ('r', 'v')
  union all
  select t.oid::bigint::int, t.tgname::ext.citext, t.tgrelid::bigint::int, 1, 'TR', 'SQL_TRIGGER', now()::timestamp, now()::timestamp, 0::smallint::public.tbit
  from pg_trigger t where not t.tgisinternal
  union all
  select k.oid::bigint::int, k.conname::ext.citext, k.conrelid::bigint::int, 1,
    (case k.contype when 'p' then 'PK' when 'f' then 'F' when 'u' then 'UQ' else 'C' end)::ext.citext,
    (case k.contype when 'p' then 'PRIMARY_KEY_CONSTRAINT' when 'f' then 'FOREIGN_KEY_CONSTRAINT' when 'u' then 'UNIQUE_CONSTRAINT' else 'CHECK_CONSTRAINT' end)::ext.citext,
    now()::timestamp, now()::timestamp, 0::smallint::public.tbit
  from pg_constraint k join pg_namespace n on n.oid = k.connamespace where n.nspname = 'dbo' and k.contype in ('p', 'f', 'u', 'c');
create or replace view sys.tables as select * from sys.objects where type = 'U';
create or replace view sys.views as select * from sys.objects where type = 'V';
create or replace view sys.triggers as
  select t.tgname::ext.citext as name, t.oid::bigint::int as object_id, t.tgrelid::bigint::int as parent_id, 1::smallint as parent_class,
    'TR'::ext.citext as type, 'SQL_TRIGGER'::ext.citext as type_desc, (t.tgenabled = 'D')::int::smallint::public.tbit as is_disabled,
    0::smallint::public.tbit as is_instead_of_trigger, 0::smallint::public.tbit as is_ms_shipped
  from pg_trigger t where not t.tgisinternal;
create or replace view sys.columns as
  select a.attrelid::bigint::int as object_id, a.attname::ext.citext as name, a.attnum::int as column_id,
    (not a.attnotnull)::int::smallint::public.tbit as is_nullable, (a.attidentity <> '')::int::smallint::public.tbit as is_identity,
    format_type(a.atttypid, a.atttypmod)::ext.citext as type_name
  from pg_attribute a join pg_class c on c.oid = a.attrelid join pg_namespace n on n.oid = c.relnamespace
  where n.nspname = 'dbo' and a.attnum > 0 and not a.attisdropped;
create or replace view sys.indexes as
  select i.indrelid::bigint::int as object_id, c.relname::ext.citext as name, i.indexrelid::bigint::int as index_id,
    i.indisprimary::int::smallint::public.tbit as is_primary_key, i.indisunique::int::smallint::public.tbit as is_unique
  from pg_index i join pg_class c on c.oid = i.indexrelid join pg_namespace n on n.oid = c.relnamespace where n.nspname = 'dbo';
create or replace view sys.schemas as select 'dbo'::ext.citext as name, 1 as schema_id;
create or replace view sys.database_files as
  select 1 as file_id, current_database()::ext.citext as name, ('/var/lib/postgresql/' || current_database() || '.mdf')::ext.citext as physical_name,
    0::smallint as type, 'ROWS'::ext.citext as type_desc, (pg_database_size(current_database()) / 8192)::int as size, -1 as max_size, 0 as growth
  union all
  select 2, (current_database() || '_log')::ext.citext, ('/var/lib/postgresql/' || current_database() || '_log.ldf')::ext.citext,
    1::smallint, 'LOG'::ext.citext, 128, -1, 10;

-- INFORMATION_SCHEMA, case-insensitive and with SQL Server type names.
create or replace function public.nom_type_sql(t text, d text) returns text language sql immutable as $$
  select case coalesce(d, '') when 'tbit' then 'bit' when 'tinyint' then 'tinyint' when 'tmoney' then 'money' else
    case t when 'USER-DEFINED' then 'nvarchar' when 'integer' then 'int' when 'character varying' then 'nvarchar' when 'text' then 'nvarchar'
      when 'timestamp without time zone' then 'datetime' when 'double precision' then 'float' when 'bytea' then 'varbinary'
      when 'uuid' then 'uniqueidentifier' when 'character' then 'nchar' when 'boolean' then 'bit' when 'numeric' then 'decimal' else t end end $$;
create or replace view isc.tables as
  select table_catalog::ext.citext, table_schema::ext.citext, table_name::ext.citext, table_type::ext.citext
  from information_schema.tables where table_schema = 'dbo';
create or replace view isc.columns as
  select table_catalog::ext.citext, table_schema::ext.citext, table_name::ext.citext, column_name::ext.citext, ordinal_position::int,
    column_default::ext.citext, is_nullable::ext.citext, public.nom_type_sql(data_type, domain_name)::ext.citext as data_type,
    (case when data_type = 'USER-DEFINED' then -1 else character_maximum_length end)::int as character_maximum_length,
    numeric_precision::int, numeric_scale::int
  from information_schema.columns where table_schema = 'dbo';
create or replace view isc.table_constraints as
  select constraint_catalog::ext.citext, constraint_schema::ext.citext, constraint_name::ext.citext, table_catalog::ext.citext,
    table_schema::ext.citext, table_name::ext.citext, constraint_type::ext.citext
  from information_schema.table_constraints where table_schema = 'dbo' and constraint_type <> 'CHECK';
create or replace view isc.key_column_usage as
  select constraint_catalog::ext.citext, constraint_schema::ext.citext, constraint_name::ext.citext, table_catalog::ext.citext,
    table_schema::ext.citext, table_name::ext.citext, column_name::ext.citext, ordinal_position::int
  from information_schema.key_column_usage where table_schema = 'dbo';
create or replace view isc.referential_constraints as
  select constraint_catalog::ext.citext, constraint_schema::ext.citext, constraint_name::ext.citext, unique_constraint_name::ext.citext,
    update_rule::ext.citext, delete_rule::ext.citext
  from information_schema.referential_constraints where constraint_schema = 'dbo';
create or replace view isc.schemata as select catalog_name::ext.citext, schema_name::ext.citext from information_schema.schemata;

-- DROP INDEX i ON t: the index of that table, named i or t_i.
create or replace function public.supprimer_index(t text, i text) returns void language plpgsql as $$
declare n text;
begin
  for n in select indexname from pg_indexes where schemaname = 'dbo' and tablename = public.nom_objet(t)
      and indexname in (public.nom_objet(i), public.nom_objet(t) || '_' || public.nom_objet(i)) loop
    execute format('drop index dbo.%I', n);
  end loop;
end $$;

-- IDENTITY: SET IDENTITY_INSERT ... OFF and DBCC CHECKIDENT.
create or replace function public.colonne_identite(t text) returns text language sql stable as $$
  select a.attname::text from pg_attribute a where a.attrelid = ('dbo.' || public.nom_objet(t))::regclass and a.attidentity <> '' limit 1 $$;
create or replace function public.resync_identite(t text) returns void language plpgsql as $$
declare c text := public.colonne_identite(t); m bigint;
begin
  if c is null then return; end if;
  execute format('select max(%I) from dbo.%I', c, public.nom_objet(t)) into m;
  perform setval(pg_get_serial_sequence('dbo.' || quote_ident(public.nom_objet(t)), c), coalesce(m, 0) + 1, false);
end $$;
create or replace function public.reseed(t text, n bigint) returns void language plpgsql as $$
declare c text := public.colonne_identite(t);
begin
  if c is null then return; end if;
  perform setval(pg_get_serial_sequence('dbo.' || quote_ident(public.nom_objet(t)), c), n + 1, false);
end $$;
