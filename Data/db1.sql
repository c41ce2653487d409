create table aspprogram (
    id integer primary key autoincrement,
    db_type int,
    server_txt varchar(255),
    db_name varchar(255),
    user_name varchar(255),
    user_pass varchar(255),
    safe_type int,
    rs_txt varchar(255),
    fun_txt varchar(255),
    add_time datetime default current_timestamp
);
