create table xunjia(id integer primary key, articleId int, type_id int, add_time datetime, articleTitle text, content text, link_name text, link_tel text, email text, title text);
