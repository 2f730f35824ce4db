// Drives the started site (start.sh) in Debian's Chromium, as a user would.
const { test, before, after, beforeEach, afterEach } = require('node:test');
const assert = require('node:assert');
const { execFileSync } = require('node:child_process');
const { chromium } = require('playwright-core');

const url = '/CategoryManager/Index';
const sql = (query) => execFileSync('mysql', ['-N', 'manage', '-e', query], { encoding: 'utf8' });
const rows = () => page.$$eval('#tblist tbody tr', (trs) =>
    trs.map((tr) => Array.from(tr.querySelectorAll('td'), (td) => td.textContent.trim()).slice(1)));
const addCategory = async (name, parent, sortNo) => {
    await page.click('button:has-text("添加")');
    await page.fill('#Name', name);
    await page.selectOption('#ParentId', { label: parent });
    await page.fill('#SortNo', sortNo);
    await reloadAfter(page.click('button:has-text("保存")'));
};
const clickRow = (name) => page.click(`#tblist tr:has-text("${name}")`);
const reloadAfter = (click) => Promise.all([page.waitForEvent('load'), click]);
const dialogAfter = async (selector) => {
    let message;
    page.once('dialog', (dialog) => {
        message = dialog.message();
        return dialog.dismiss();
    });
    await page.click(selector);
    return message;
};
let browser, page;

before(async () => {
    browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--no-sandbox', '--disable-gpu', '--disable-background-networking', '--disable-component-update',
            '--disable-sync', '--no-first-run'],
    });
});
after(() => browser.close());
beforeEach(async () => {
    sql('DELETE FROM Category');
    page = await browser.newPage({ baseURL: 'http://127.0.0.1:8080' });
});
afterEach(() => page.close());

test('the page lists the stored categories in SortNo order', async () => {
    sql("INSERT INTO Category (Name, SortNo) VALUES ('乙类', 2), ('丙类', 3), ('甲类', 1)");
    await page.goto(url);
    assert.deepStrictEqual(await rows(), [['甲类', '1'], ['乙类', '2'], ['丙类', '3']]);
});

test('添加 saves new categories from the modal, and a category without a name is refused', async () => {
    await page.goto(url);
    await addCategory('上级', '', '2');
    await addCategory('下级', '上级', '1');
    assert.deepStrictEqual(await rows(), [['下级', '1'], ['上级', '2']]);
    assert.strictEqual(sql("SELECT c.ParentId = p.Id FROM Category c, Category p WHERE c.Name = '下级' AND p.Name = '上级'"), '1\n');

    await page.click('button:has-text("添加")');
    await page.click('button:has-text("保存")');
    assert.ok(await page.isVisible('#Name-error'));
    const refused = await page.request.post('/CategoryManager/Add', { form: { Name: ' ', SortNo: '3' } });
    assert.deepStrictEqual(await refused.json(), { success: false, message: '分类名称不能为空' });
    assert.strictEqual(sql('SELECT COUNT(*) FROM Category'), '2\n');
});

test('编辑 edits the one checked category; a click on a row or on its box checks it once', async () => {
    sql("INSERT INTO Category (Name, SortNo) VALUES ('甲', 1), ('乙', 2), ('丙', 3)");
    await page.goto(url);
    await clickRow('甲');
    await page.click('#tblist tr:has-text("乙") .chk');
    assert.deepStrictEqual(await page.$$eval('.chk', (boxes) => boxes.map((box) => box.checked)), [true, true, false]);
    assert.strictEqual(await dialogAfter('.btn-batch'), '请选中一行');

    await clickRow('乙');
    await page.click('.btn-batch');
    await page.fill('#Name', '甲改');
    await page.fill('#SortNo', '9');
    await reloadAfter(page.click('button:has-text("保存")'));
    assert.deepStrictEqual(await rows(), [['乙', '2'], ['丙', '3'], ['甲改', '9']]);
});

test('删除 deletes the checked categories once confirmed, and 刷新 reloads the list', async () => {
    sql("INSERT INTO Category (Name, SortNo) VALUES ('甲', 1), ('乙', 2), ('丙', 3)");
    await page.goto(url);
    assert.strictEqual(await dialogAfter('.btn-del'), '请选中要删除的行');
    await clickRow('甲');
    await clickRow('丙');
    page.once('dialog', (dialog) => dialog.accept());
    await reloadAfter(page.click('.btn-del'));
    assert.deepStrictEqual(await rows(), [['乙', '2']]);

    sql("INSERT INTO Category (Name, SortNo) VALUES ('丁', 4)");
    await reloadAfter(page.click('.btn-refresh'));
    assert.deepStrictEqual(await rows(), [['乙', '2'], ['丁', '4']]);
});

test('the tree shows each category under its parent, and a click on a node lists its sub-categories', async () => {
    sql("INSERT INTO Category (Id, ParentId, Name, SortNo) VALUES (1, NULL, 'A', 1), (2, NULL, 'B', 2), (3, 1, 'A2', 4), (4, 1, 'A1', 3)");
    await page.goto(url);
    await page.waitForSelector('#orgtree a');
    const names = (selector) => page.$$eval(selector, (links) => links.map((a) => a.title));
    assert.deepStrictEqual(await names('#orgtree > li > a'), ['A', 'B']);
    await page.click('#orgtree > li:first-child > .switch');
    assert.deepStrictEqual(await names('#orgtree > li:first-child > ul > li > a'), ['A1', 'A2']);

    await reloadAfter(page.click('#orgtree a[title="A"]'));
    assert.deepStrictEqual(await rows(), [['A1', '3'], ['A2', '4']]);
});
