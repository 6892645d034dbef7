-- The tables that the dialogs read and write, with a few sample rows for the example.
create table if not exists customsgoodsnofile (
    goodno varchar(20) primary key,
    goodname varchar(200),
    supervise varchar(50),
    declareitem varchar(2000),
    spec varchar(2000),
    describle varchar(2000)
);

-- Goods lines declared before, shown as a good's history.
create table if not exists declaredgoods (
    goodno varchar(20),
    pdname varchar(200),
    spec varchar(2000),
    tradeunit varchar(20),
    packtype varchar(20),
    prc numeric(18, 4),
    country varchar(50),
    jobdate date,
    declareitem varchar(2000),
    lawpacktype varchar(20)
);

create sequence if not exists declarememoseq;

create table if not exists declarememo (
    declarememoid varchar(20) primary key,
    goodno varchar(20),
    declareitem varchar(4000),
    goodname varchar(200),
    supervise varchar(50),
    packtype varchar(50),
    packtype2 varchar(50)
);

insert into customsgoodsnofile values
    ('8471300000', '便携式计算机', 'A', '1：品名；2：用途；3：品牌；4：型号', '便携式计算机、办公、联想、E14', '重量不超过10千克的便携式数据处理设备'),
    ('8501100000', '微电机', '', '1：品名；2：功率；3：品牌', '微电机、20W、无', '输出功率不超过37.5瓦的电动机')
on conflict do nothing;

insert into declaredgoods
select '8471300000', '便携式计算机', '便携式计算机;办公;联想;E14', '台', '纸箱', 4200, '中国', date '2026-11-02', '1|品名 2|用途 3|品牌 4|型号', '纸箱'
where not exists (select 1 from declaredgoods where goodno = '8471300000');

insert into declaredgoods
select '8501100000', '微电机', '微电机、20W、无', '个', '纸箱', 35, '日本', date '2026-10-15', '1：品名；2：功率；3：品牌', '纸箱'
where not exists (select 1 from declaredgoods where goodno = '8501100000');
